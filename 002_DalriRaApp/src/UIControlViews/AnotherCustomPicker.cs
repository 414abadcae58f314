/*
 * Shows a horizontal picker row made of a text label and a drop-down icon; a tap opens a
 * full-screen overlay with a list of entries, an optional search box and cancel and confirm
 * buttons. The bound ItemsSource holds PullDownListEntity objects: each Key is the stored
 * selection and each Value is the text shown, while Items mirrors the keys in the same order.
 * SelectedItem (a key) and SelectedIndex (a position) are kept in step by their change callbacks,
 * which also write the chosen Value into the label. The overlay is rebuilt on each open and
 * attached to the outermost RelativeLayout above the picker, so the picker must sit inside one
 * before it is tapped.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using DalriRa.App.CommonUtils;
using DalriRa.App.Models;
using DalriRa.App.Utils;
using DalriRa.App.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace DalriRa.App.UIControlViews
{
    public class AnotherCustomPicker : StackLayout
    {
        public static BindableProperty PopupTitleProperty = BindableProperty.Create(nameof(PopupTitle), typeof(string), typeof(AnotherCustomPicker), null, BindingMode.OneWay);
        public static BindableProperty ShowSearchBarProperty = BindableProperty.Create(nameof(ShowSearchBar), typeof(bool), typeof(AnotherCustomPicker), false, BindingMode.OneWay);
        /// <summary>
        /// Two-way; its change callback only toggles the icon's visibility, and with the default
        /// false the icon starts hidden.
        /// </summary>
        public static BindableProperty ShowDropDownProperty = BindableProperty.Create(nameof(ShowDropDown), typeof(bool), typeof(AnotherCustomPicker), false, BindingMode.TwoWay, propertyChanged: OnShowDropDownChanged);
        /// <summary>
        /// 0 aligns the label text to the start, 1 to the center and 2 (the default) to the end;
        /// any other value leaves the current alignment as it was.
        /// </summary>
        public static BindableProperty LabelPositionProperty = BindableProperty.Create(nameof(LabelPosition), typeof(int), typeof(AnotherCustomPicker), 2, BindingMode.TwoWay, propertyChanged: OnLabelPositionChanged);
        public static BindableProperty LabelColorProperty = BindableProperty.Create(nameof(LabelColor), typeof(Color), typeof(AnotherCustomPicker), Color.Black, BindingMode.TwoWay, propertyChanged: OnLabelColorChanged);
        public static BindableProperty LabelWidthProperty = BindableProperty.Create(nameof(LabelWidth), typeof(double), typeof(AnotherCustomPicker), 200d, BindingMode.TwoWay, propertyChanged: OnLabelWidthChanged);
        /// <summary>
        /// When set, the shared tap recognizer is put on this view, so tapping it opens the popup.
        /// </summary>
        public static BindableProperty PickingDelegateViewProperty = BindableProperty.Create(nameof(PickingDelegateView), typeof(View), typeof(AnotherCustomPicker), null, BindingMode.OneWay, propertyChanged: UpdateGesture);
        public static BindableProperty TextSizeProperty = BindableProperty.Create(nameof(TextSize), typeof(double), typeof(AnotherCustomPicker), 12d, BindingMode.OneWay);

        public string PopupTitle
        {
            get => (string) GetValue(PopupTitleProperty);
            set => SetValue(PopupTitleProperty, value);
        }

        public bool ShowSearchBar
        {
            get => (bool) GetValue(ShowSearchBarProperty);
            set => SetValue(ShowSearchBarProperty, value);
        }

        public bool ShowDropDown
        {
            get => (bool) GetValue(ShowDropDownProperty);
            set => SetValue(ShowDropDownProperty, value);
        }

        public int LabelPosition
        {
            get => (int) GetValue(LabelPositionProperty);
            set => SetValue(LabelPositionProperty, value);
        }

        public Color LabelColor
        {
            get => (Color)GetValue(LabelColorProperty);
            set => SetValue(LabelColorProperty, value);
        }

        public double LabelWidth
        {
            get => (double) GetValue(LabelWidthProperty);
            set => SetValue(LabelWidthProperty, value);
        }
        public View PickingDelegateView
        {
            get => (View)GetValue(PickingDelegateViewProperty);
            set => SetValue(PickingDelegateViewProperty, value);
        }
        /// <summary>
        /// One recognizer instance is shared by the icon and by either the label or
        /// PickingDelegateView; each tap runs InitCustomPicker.
        /// </summary>
        private readonly TapGestureRecognizer DrapDownImageGesture = new TapGestureRecognizer();
        private string _metaDataGroup = string.Empty;
        private string _metaDataType = string.Empty;

        /// <summary>
        /// Holds the Key of each ItemsSource entry in order. While a source is set, the list is
        /// locked and changed only through the wrapper's Internal methods below. It is subscribed
        /// in the constructor so that its changes re-clamp SelectedIndex.
        /// </summary>
        public IList<string> Items { get; } = new LockableObservableListWrapper();

        private Image DropDownImage;
        private Label displayLabel;
        private ListView listView;
        private SearchBar searchBar;
        private RelativeLayout parentRelativeLayout;
        /// <summary>
        /// Created by InitCustomPicker each time the popup opens and removed again by
        /// PromptBoxCloseHandle; it is null until the first open.
        /// </summary>
        public PromptBoxRelativeLayout promptBoxRelativeLayout;

        /// <summary>
        /// Builds the label and icon once; from then on their look follows the bindable properties
        /// through the change callbacks.
        /// </summary>
        public AnotherCustomPicker()
        {
            Orientation = StackOrientation.Horizontal;
            HorizontalOptions = LayoutOptions.EndAndExpand;
            
            // ItemsSource still holds its null default here, so the label starts without text; it
            // is filled when SelectedItem or SelectedIndex change.
            displayLabel = new Label
            {
                Text = ItemsSource?.Find(
                    obj => obj.Key.Equals(SelectedItem)).Value,
                FontSize = 13,
                LineBreakMode = LineBreakMode.TailTruncation,
                VerticalTextAlignment = TextAlignment.Center,
                VerticalOptions = LayoutOptions.Center,
                WidthRequest = LabelWidth
            };
            // Applies the initial alignment from the default LabelPosition of 2 (end); later
            // changes go through ResetPosition.
            switch (LabelPosition)
            {
                case 0:
                    displayLabel.HorizontalTextAlignment = TextAlignment.Start;
                    break;
                case 1:
                    displayLabel.HorizontalTextAlignment = TextAlignment.Center;
                    break;
                case 2:
                    displayLabel.HorizontalTextAlignment = TextAlignment.End;
                    break;
                default:
                    break;
            }
            displayLabel.TextColor = LabelColor;
            Children.Add(displayLabel);
            DropDownImage = new Image()
            {
                HeightRequest = 24,
                WidthRequest = 24,
                Source = ImageSource.FromResource("BrataLix.Images.dropdown.png"),
            };
            Children.Add(DropDownImage);
            // The default is false, so the icon stays hidden until ShowDropDown is set.
            DropDownImage.IsVisible = ShowDropDown;
            
            ((INotifyCollectionChanged)Items).CollectionChanged += OnItemsCollectionChanged;
            DrapDownImageGesture.Tapped += (object sender, System.EventArgs e) =>
            {
                this.InitCustomPicker();
            };
            DropDownImage.GestureRecognizers.Add(DrapDownImageGesture);
            // PickingDelegateView is already null, and assigning an equal value raises no change
            // callback. UpdateGesture is therefore called by hand on the next line to put the tap
            // recognizer on the label.
            this.PickingDelegateView = null;
            UpdateGesture(this, null, null);
        }
        /// <summary>
        /// Clears the recognizers of the delegate view and of the picker itself, then adds the
        /// shared recognizer to the delegate view if one is set, otherwise to the label. Clearing
        /// the delegate view removes every recognizer it had, not only this picker's.
        /// </summary>
        static void UpdateGesture(BindableObject bindable, object oldValue, object newValue)
        {
            var popup = (AnotherCustomPicker)bindable;

            popup.PickingDelegateView?.GestureRecognizers.Clear();
            popup.GestureRecognizers.Clear();
            if (popup.PickingDelegateView != null)
                popup.PickingDelegateView.GestureRecognizers.Add(popup.DrapDownImageGesture);
            else
                popup.displayLabel.GestureRecognizers.Add(popup.DrapDownImageGesture);
        }

        /// <summary>
        /// 处理android 选中项定位问题
        /// </summary>
        private void ScrollToSelectedItem()
        {
            // Runs only on Android; the scroll is queued on the main thread, so it happens after
            // the code that called it has finished.
            if(Device.RuntimePlatform == Device.Android)
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    listView?.ScrollTo(listView.SelectedItem, ScrollToPosition.Start, false);
                });
            }
        }

        /// <summary>
        /// 初始化列表视图
        /// </summary>
        /// <returns>The list view.</returns>
        private void InitListView(List<PullDownListEntity> source, string defaultValue)
        {
            // A new list view is created on every open and shows the full ItemsSource. Each row's
            // label binds to the entry's Value, so keys are never displayed; selection and
            // submission use the Key.
            listView = new ListView()
            {
                WidthRequest = 280,
                HeightRequest = 220,
                ItemsSource = source,
                VerticalOptions = LayoutOptions.FillAndExpand,
                ItemTemplate = new DataTemplate(() =>
                {
                    // Create views with bindings for displaying each property.
                    Label itemlabel = new Label
                    {
                        FontSize = 14,
                        HorizontalOptions = LayoutOptions.Fill,
                        VerticalOptions = LayoutOptions.FillAndExpand,
                        HorizontalTextAlignment = TextAlignment.Center,
                        VerticalTextAlignment = TextAlignment.Center,
                    };
                    itemlabel.SetBinding(Label.TextProperty, "Value");
                    // Return an assembled ViewCell.
                    return new ViewCell
                    {
                        View = new StackLayout
                        {
                            HorizontalOptions = LayoutOptions.Fill,
                            VerticalOptions = LayoutOptions.FillAndExpand,
                            Spacing = 0,
                            Margin = new Thickness(10,0,10,0),
                            Children = {
                                itemlabel
                            },
                        }
                    };
                })
            };

            // With no current key, nothing is preselected. Otherwise the entry with that key is
            // chosen, or the first entry when none matches: for keys [A, B], "B" selects B and "C"
            // selects A. The lookup searches ItemsSource, which is the same list that
            // InitCustomPicker passes in as source.
            if (!string.IsNullOrEmpty(defaultValue))
            {
                listView.SelectedItem = ItemsSource?.Find(
                    obj => obj.Key.Equals(defaultValue));
                if (listView.SelectedItem != null)
                {
                    ScrollToSelectedItem();
                }
                else
                {
                    if (ItemsSource?.Count > 0)
                    {
                        listView.SelectedItem = ItemsSource[0];
                        ScrollToSelectedItem();
                    }
                }
                
            }
        }

        /// <summary>
        /// 初始化搜索框视图
        /// </summary>
        private void InitSearchBarView()
        {
            // The search box is also rebuilt on every open; both its search command and its text
            // changes end in OnFilterChanged.
            searchBar = new SearchBar()
            {
                HeightRequest = 50,
                WidthRequest = 260,
                SearchCommand = new SafeCommand(SearchHandle),
                BackgroundColor = Color.Transparent,
            };

            // The effect is looked up by its registered name and attached only on iOS.
            if (Device.RuntimePlatform == Device.iOS)
            {
                searchBar.Effects.Add(Effect.Resolve("DalriRa.App.UIControlViews.SearchBarEffect"));
            }

            //清除监听，区分输入内容的文字和区分点击x按钮设置搜索框方法有问题
            searchBar.TextChanged -= SearchBar_TextChanged;
            // Removing the handler before adding it keeps the subscription to a single one.
            searchBar.TextChanged += SearchBar_TextChanged;
        }

        /// <summary>
        /// Walks every ancestor and keeps the last RelativeLayout it meets, so it returns the
        /// outermost one, or null when there is none.
        /// </summary>
        private RelativeLayout TryGetAnchorRelativeLayout()
        {
            RelativeLayout relativeLayout = null;
            var target = Parent;
            while (target != null)
            {
                if (target is RelativeLayout)
                {
                    relativeLayout = (RelativeLayout)target;
                }
                target = target.Parent;
            }
            return relativeLayout;
        }

        /// <summary>
        /// Order matters here: the list view and search box must exist before the panel that holds
        /// them is assembled. The popup is shown by adding a full-screen overlay to the outermost
        /// RelativeLayout, and the overlay stays until PromptBoxCloseHandle removes it.
        /// </summary>
        public void InitCustomPicker()
        {
            //初始化列表视图
            this.InitListView(this.ItemsSource, this.SelectedItem);

            //初始化搜索框
            this.InitSearchBarView();

            // Looked up again on each open, so the popup follows the picker's current place in the
            // tree.
            parentRelativeLayout = TryGetAnchorRelativeLayout();

            promptBoxRelativeLayout = new PromptBoxRelativeLayout
            {
                PanelWidth = 280,
                panelHeight = 380
            };
            // Centers the 280 by 380 panel with integer math. A 360-wide screen gives PanelX =
            // (360 - 280) / 2 = 40, and a 700-high content area gives PanelY = (700 - 380) / 2 =
            // 160.
            promptBoxRelativeLayout.PanelX = ((int)AppNatureProxy.GetInstance().GetAppScreenWidth() - promptBoxRelativeLayout.PanelWidth) / 2;
            promptBoxRelativeLayout.PanelY = ((int)AppNatureProxy.GetInstance().GetContentHeight() - promptBoxRelativeLayout.panelHeight) / 2;

            promptBoxRelativeLayout.Panel = new PromptBoxLayout
            {
                BackgroundColor = Color.FromHex("#00000000"),
            };


            Label closePromptLabel = new Label
            {
                HorizontalOptions = LayoutOptions.End,
                WidthRequest = 40,
                HeightRequest = 40,
                HorizontalTextAlignment = TextAlignment.Center,
                VerticalTextAlignment = TextAlignment.Center,
                Text = "+",
                TextColor = Color.Black,
                FontSize = 20,
                //"+"转45度变成"X"角标
                Rotation = 45
            };

            TapGestureRecognizer tapRecognizer = new TapGestureRecognizer();

            tapRecognizer.Tapped += (object sender, EventArgs e) =>
            {
                this.PromptBoxCloseHandle(e);
            };

            closePromptLabel.GestureRecognizers.Add(tapRecognizer);

            BoxView boxViewLine1 = new BoxView
            {
                Margin = new Thickness(0, 0, 0, 0),
                HeightRequest = 1,
                BackgroundColor = Color.FromHex("#F5F5F5"),
            };
            BoxView boxViewLine2 = new BoxView
            {
                Margin = new Thickness(0, 0, 0, 0),
                HeightRequest = 1,
                BackgroundColor = Color.FromHex("#F5F5F5"),
            };

            StackLayout pickerPanel = new StackLayout
            {
                BackgroundColor = Color.White,
                Spacing = 0,
            };
            // The search box is built in every case but added only when ShowSearchBar is true.
            if (ShowSearchBar)
            {
                var sbStackLayout = new StackLayout
                {
                    Children = {
                        searchBar
                    }
                };
                pickerPanel.Children.Add(sbStackLayout);

            }
            pickerPanel.Children.Add(boxViewLine1);

            pickerPanel.Children.Add(listView);

            pickerPanel.Children.Add(boxViewLine2);

            //添加底部两个按钮
            pickerPanel.Children.Add(new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Spacing = 1,
                Children = {
                    new Button
                    {
                        // Two 139.5-wide buttons with 1 unit of spacing fill 139.5 + 1 + 139.5 =
                        // 280, the panel width. The first cancels by closing the overlay; the
                        // second confirms through SubmitHandle.
                        HeightRequest = 50,
                        WidthRequest = 139.5,
                        VerticalOptions = LayoutOptions.Center,
                        HorizontalOptions = LayoutOptions.Center,
                        Command = new SafeCommand(PromptBoxCloseHandle),
                        Text = "取消",
                        BackgroundColor = Color.FromHex("#20B2AA"),
                        TextColor = Color.FromHex("#FFFFFF"),
                        CornerRadius = 0,
                        BorderWidth = 0
                    },
                    new Button
                    {
                        HeightRequest = 50,
                        WidthRequest = 139.5,
                        VerticalOptions = LayoutOptions.Center,
                        HorizontalOptions = LayoutOptions.Center,
                        Command = new SafeCommand(SubmitHandle),
                        Text = "确定",
                        BackgroundColor = Color.FromHex("#20B2AA"),
                        TextColor = Color.FromHex("FFFFFF"),
                        CornerRadius = 0,
                    },
                }
            });
            promptBoxRelativeLayout.Panel.AddToContext(pickerPanel, true);

            promptBoxRelativeLayout.IsShowPanel = true;

            // The overlay is pinned at (0, 0) and sized to the full screen width and height rather
            // than to the RelativeLayout's own size.
            parentRelativeLayout.Children.Add(promptBoxRelativeLayout,
                Constraint.RelativeToParent((parent) => 0),
                Constraint.RelativeToParent((parent) => (0)),
                Constraint.RelativeToParent((parent) => (AppNatureProxy.GetInstance().GetAppScreenWidth())),
                Constraint.RelativeToParent((parent) => ((AppNatureProxy.GetInstance().GetAppScreenHeight())))
            );

            // 反选下拉选项
            if (listView?.SelectedItem != null)
            {
                // When the current key exists in ItemsSource, the list has already selected that
                // entry, so SelectedItem is written back with the same key. The scroll then runs
                // once more, now that the list is in the layout.
                if (ItemsSource?.Find(obj => obj.Key.Equals(this.SelectedItem)) != null)
                    this.SelectedItem = (listView.SelectedItem as PullDownListEntity)?.Key;
                ScrollToSelectedItem();
            }
        }

        // 提交按钮处理
        public void SubmitHandle(object param)
        {
            // Reads the highlighted entry. With nothing highlighted, a toast asks the user to
            // choose first and the popup stays open.
            PullDownListEntity selectedDropPickItem = (PullDownListEntity)listView?.SelectedItem;
            if (selectedDropPickItem == null)
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("请先选择", false));
            }
            else
            {
                // Writing the key triggers OnSelectedItemChanged, which updates SelectedIndex and
                // the label text before the overlay is closed.
                this.SelectedItem = selectedDropPickItem?.Key;
                this.PromptBoxCloseHandle(null);
            }
        }

        /// <summary>
        /// Runs from the search box's search command; the parameter is ignored.
        /// </summary>
        public void SearchHandle(object param)
        {
            this.OnFilterChanged();
        }

        public string MetaDataGroup
        {
            get => _metaDataGroup;
            set => _metaDataGroup = value;
        }

        public string MetaDataType
        {
            get => _metaDataType;
            // Items are loaded only when both group and type are non-empty, and only when the type
            // is set. MetaDataGroup therefore has to be set first, and changing the group
            // afterwards does not reload.
            set
            {
                _metaDataType = value;
                if (!string.IsNullOrEmpty(MetaDataGroup) && !string.IsNullOrEmpty(MetaDataType))
                {
                    ItemsSource = MetaDataUtils.GetSurveyMetaDataByType(MetaDataGroup, MetaDataType);
                }
            }
        }
        public double TextSize
        {
            get => (double)GetValue(TextSizeProperty);
            set => SetValue(TextSizeProperty, value);
        }
        /// <summary>
        /// When true, a selection index of -1 leaves SelectedItem unchanged instead of clearing it
        /// to null.
        /// </summary>
        public bool IsNotSetItemNull { get; set; }
        public List<PullDownListEntity> ItemsSource
        {
            get => (List<PullDownListEntity>)GetValue(ItemsSourceProperty);
            set => SetValue(ItemsSourceProperty, value);
        }

        public int SelectedIndex
        {
            get => (int)GetValue(SelectedIndexProperty);
            set => SetValue(SelectedIndexProperty, value);
        }

        public string SelectedItem
        {
            get => (string)GetValue(SelectedItemProperty);
            set => SetValue(SelectedItemProperty, value);
        }


        /// <summary>
        /// Two-way; values are clamped by CoerceSelectedIndex before the change callback sees them.
        /// </summary>
        public static readonly BindableProperty SelectedIndexProperty = BindableProperty.Create(nameof(SelectedIndex), typeof(int), typeof(AnotherCustomPicker), -1, BindingMode.TwoWay, propertyChanged: OnSelectedIndexChanged, coerceValue: CoerceSelectedIndex);

        /// <summary>
        /// Holds the Key of the chosen entry, not its display Value.
        /// </summary>
        public static readonly BindableProperty SelectedItemProperty = BindableProperty.Create(
            nameof(SelectedItem),
            typeof(string),
            typeof(AnotherCustomPicker),
            null,
            BindingMode.TwoWay,
            propertyChanged: OnSelectedItemChanged
            );

        public static readonly BindableProperty TitleProperty = BindableProperty.Create(
            nameof(Title),
            typeof(string),
            typeof(AnotherCustomPicker),
            null
            );
        public static BindableProperty ItemsSourceProperty = BindableProperty.Create(nameof(ItemsSource), typeof(List<PullDownListEntity>), typeof(AnotherCustomPicker), null, BindingMode.TwoWay, propertyChanged: OnItemsSourceChanged);
        public string Title
        {
            get => (string)GetValue(TitleProperty);
            set => SetValue(TitleProperty, value);
        }

        public event EventHandler SelectedIndexChanged;
        string GetDisplayMember(object item)
        {
            return ((PullDownListEntity)item).Key;
        }

        /// <summary>
        /// Clamps to the range -1 to Items.Count - 1. With 3 items, 7 becomes 2 and -5 becomes -1;
        /// with no items, every value becomes -1.
        /// </summary>
        static object CoerceSelectedIndex(BindableObject bindable, object value)
        {
            var picker = (AnotherCustomPicker)bindable;
            return picker.Items == null ? -1 : ((int)value).Clamp(-1, picker.Items.Count - 1);
        }

        /// <summary>
        /// Re-clamps the index after Items changes. If the clamped index equals the old one, no
        /// property callback fires, so UpdateSelectedItem is called directly to resync SelectedItem
        /// with whatever now sits at that index.
        /// </summary>
        void OnItemsCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            int oldSelectedIndex = SelectedIndex;
            int newSelectedIndex = SelectedIndex = SelectedIndex.Clamp(-1, Items.Count - 1);
            if (newSelectedIndex == oldSelectedIndex)
                UpdateSelectedItem(newSelectedIndex);
        }

        static void OnItemsSourceChanged(BindableObject bindable, object oldValue, object newValue)
        {
            ((AnotherCustomPicker)bindable).OnItemsSourceChanged((IList)oldValue, (IList)newValue);
        }

        /// <summary>
        /// Moves the change subscription from the old source to the new one when they raise
        /// collection events. It then rebuilds Items from a non-null source, or clears and unlocks
        /// Items when the source becomes null.
        /// </summary>
        void OnItemsSourceChanged(IList oldValue, IList newValue)
        {
            if (oldValue is INotifyCollectionChanged ncc)
                ncc.CollectionChanged -= CollectionChanged;

            if (newValue is INotifyCollectionChanged newIncc)
            {
                newIncc.CollectionChanged += CollectionChanged;
            }

            if (newValue != null)
            {
                ((LockableObservableListWrapper)this.Items).IsLocked = true;
                ResetItems();
            }
            else
            {
                ((LockableObservableListWrapper)this.Items).InternalClear();
                ((LockableObservableListWrapper)this.Items).IsLocked = false;
            }
        }

        /// <summary>
        /// Adds and removes are mirrored entry by entry; every other action, such as replace, move
        /// or reset, rebuilds Items from ItemsSource.
        /// </summary>
        void CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    AddItems(e);
                    break;
                case NotifyCollectionChangedAction.Remove:
                    RemoveItems(e);
                    break;
                default:
                    ResetItems();
                    break;
            }
        }

        void AddItems(NotifyCollectionChangedEventArgs e)
        {
            // A negative starting index means no position was given, so the new keys are appended.
            // Otherwise they go in one after another from that index; for example, two items at
            // index 2 land at 2 and 3.
            int newIndex = (e.NewStartingIndex < 0 ? Items.Count : e.NewStartingIndex);

            foreach (object element in e.NewItems)
                ((LockableObservableListWrapper)this.Items).InternalInsert(newIndex++, GetDisplayMember(element));
        }

        void RemoveItems(NotifyCollectionChangedEventArgs e)
        {
            int oldIndex = (e.OldStartingIndex < Items.Count ? e.OldStartingIndex : Items.Count);

            foreach (object item in e.OldItems)
                ((LockableObservableListWrapper)this.Items).InternalRemoveAt(oldIndex--);
        }

        /// <summary>
        /// With a null source, Items is left as it is. After the rebuild, the current index is
        /// applied again so that SelectedItem and the label match the new entries.
        /// </summary>
        void ResetItems()
        {
            if (ItemsSource == null)
                return;
            ((LockableObservableListWrapper)this.Items).InternalClear();

            foreach (var element in ItemsSource)
                ((LockableObservableListWrapper)this.Items).InternalAdd(GetDisplayMember(element));

            UpdateSelectedItem(this.SelectedIndex);
        }

        /// <summary>
        /// Updates SelectedItem and the label from the new index, then raises SelectedIndexChanged.
        /// </summary>
        static void OnSelectedIndexChanged(object bindable, object oldValue, object newValue)
        {
            AnotherCustomPicker picker = (AnotherCustomPicker)bindable;
            picker.UpdateSelectedItem(picker.SelectedIndex);
            picker.SelectedIndexChanged?.Invoke(bindable, EventArgs.Empty);
        }

        /// <summary>
        /// Only real changes reach this callback, so setting the key that is already selected does
        /// nothing.
        /// </summary>
        static void OnSelectedItemChanged(BindableObject bindable, object oldValue, object newValue)
        {
            AnotherCustomPicker picker = (AnotherCustomPicker)bindable;
            picker.UpdateSelectedIndex(newValue);
        }

        //展示编辑的页面时使用的
        void UpdateSelectedIndex(object selectedItem)
        {
            // The two callbacks feed each other but settle. With keys [A, B] and values [Apple,
            // Banana], setting "B" finds index 1 and shows Banana; index 1 then writes "B" back,
            // which is unchanged and ends the loop. An unknown key gives index -1 and the
            // placeholder text.
            if (ItemsSource != null)
            {
                // Compares each entry's Key with the given key; a null key matches nothing and
                // yields -1.
                this.SelectedIndex = ItemsSource.FindIndex(0, ItemsSource.Count, (PullDownListEntity arg) => arg.Key.Equals((string)selectedItem));
                var itemValue = ItemsSource.Find(
                    obj => obj.Key.Equals((string)selectedItem))?.Value;

                // Shows the placeholder text when no entry has the key, including a null key.
                displayLabel.Text = (itemValue != null ? itemValue : "无");
            }
            else
                SelectedIndex = Items.IndexOf((string)selectedItem);
        }

        //点击一行单项的时候处理
        void UpdateSelectedItem(int index)
        {
            // Index -1 clears SelectedItem to null unless IsNotSetItemNull is set. With a source,
            // the label shows the entry's Value; without one, only the key is set and the label is
            // left alone.
            if (index == -1)
            {
                if(IsNotSetItemNull)
                    return;
                SelectedItem = null;
            }
            else
                if (ItemsSource != null)
            {
                // CoerceSelectedIndex bounds the index by Items, which ResetItems builds with one
                // key per ItemsSource entry.
                SelectedItem = ItemsSource[index].Key;
                displayLabel.Text = (ItemsSource[index].Value);
                }
                else
                SelectedItem = Items[index];
        }
        /// <summary>
        /// Used by the cancel button and by SubmitHandle, and the parameter is ignored. It returns
        /// early if the popup was never opened.
        /// </summary>
        public void PromptBoxCloseHandle(object param)
        {
            if (this.promptBoxRelativeLayout == null)
                return;

            this.promptBoxRelativeLayout.IsVisible = false;
            // Taking the overlay out of the RelativeLayout hides the popup; the next open builds a
            // new one.
            this.parentRelativeLayout.Children.Remove(this.promptBoxRelativeLayout);
        }

        //处理搜索响应
        private void OnFilterChanged()
        {
            // Filters by display Value after lower-casing both sides, always starting from the
            // full ItemsSource rather than the current list, so the filter can both narrow and
            // widen. The text "an" keeps "Banana" and drops "Apple", and null or empty text
            // restores every entry.
            this.listView.ItemsSource = this.ItemsSource.Where(x => x.Value.ToLower()
                                    .Contains((this.searchBar.Text ?? string.Empty).ToLower())).ToList();
        }

        /// <summary>
        /// 搜索框值不为null和空时刷新响应
        /// </summary>
        private void SearchBar_TextChanged(object sender, TextChangedEventArgs e)
        {
            //区分搜索框点击x按钮（newvalue会为null）时滚动条过长使选项找不到时后再点击重新搜索无法重置数据问题
            if (e.NewTextValue == null || e.NewTextValue.Equals(string.Empty))
                this.searchBar.Text = string.Empty;
            // A null value is replaced by an empty string before filtering, so the full list comes
            // back.
            this.OnFilterChanged();
        }

        // 显示下啦icon方法
        private static void OnShowDropDownChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var clock = (AnotherCustomPicker)bindable;
            clock.ResetVis();
        }

        /// <summary>
        /// Keeps the icon's visibility equal to ShowDropDown.
        /// </summary>
        private void ResetVis()
        {
            DropDownImage.IsVisible = ShowDropDown;
        }

        // 显示编辑的页面时，label文本位置显示
        private static void OnLabelPositionChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var clock = (AnotherCustomPicker)bindable;
            clock.ResetPosition();
        }

        private void ResetPosition()
        {
            // Runs whenever LabelPosition changes and repeats the constructor's mapping, so both
            // places must stay in step.
            switch (LabelPosition)
            {
                case 0:
                    displayLabel.HorizontalTextAlignment = TextAlignment.Start;
                    break;
                case 1:
                    displayLabel.HorizontalTextAlignment = TextAlignment.Center;
                    break;
                case 2:
                    displayLabel.HorizontalTextAlignment = TextAlignment.End;
                    break;
                default:
                    break;
            }
        }

        // 颜色
        private static void OnLabelColorChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var clock = (AnotherCustomPicker)bindable;
            clock.ResetColor();
        }

        private void ResetColor()
        {
            // Applied to the label at once whenever LabelColor changes.
            displayLabel.TextColor = LabelColor;
        }

        //宽度
        private static void OnLabelWidthChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var clock = (AnotherCustomPicker)bindable;
            clock.ResetWidth();
        }

        private void ResetWidth()
        {
            // Applied to the label at once whenever LabelWidth changes; the default is 200.
            displayLabel.WidthRequest = LabelWidth;
        }

    }
}
