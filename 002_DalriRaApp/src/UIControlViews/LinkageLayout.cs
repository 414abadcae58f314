/*
 * Renders a list of LinkDetailModel entries as a column of LinkageStackLayout rows. There is one
 * row per entry, and each row gets the shared ItemsSource and that entry's LinkDictionary.
 * Assigning ItemsList rebuilds the rows. Setting Number grows or shrinks ItemsList to that count
 * by copying selections, then rebuilds the rows and raises LoopNumberChangedEventHandler. A
 * selection made in a row is written back into the matching entry's dictionary and re-raised
 * through SelectChangedEventHandler with the row's index. With IsCollapsible set, a tappable title
 * row comes first, and the rows start hidden until it is tapped.
 */
using DalriRa.App.Models;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Xamarin.Forms;

namespace DalriRa.App.UIControlViews
{
    public class LinkageLayout : StackLayout
    {


        /// <summary>
        /// Flipped by each tap on the title row; it drives both the arrow's rotation and whether
        /// CollapsibleItemLayout is visible.
        /// </summary>
        private bool isShowCollapsibleItem = false;

        // 最后一项被移除前保存的选择，用于列表清空后重新增加
        private Dictionary<string, string> numberTemplate;

        // 初始数据集
        public List<LinkageModel> ItemsSource
        {
            get { return (List<LinkageModel>)GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }
        /// <summary>
        /// Handed unchanged to every row as its ItemsSource; setting it does not rebuild anything,
        /// so a new value only reaches rows built by a later refresh.
        /// </summary>
        public static BindableProperty ItemsSourceProperty = BindableProperty.Create("ItemsSource",
                                                                typeof(List<LinkageModel>),
                                                                typeof(LinkageLayout),
                                                                defaultValue: null,
                                                                defaultBindingMode: BindingMode.OneWay,
                                                                propertyChanging: null
        );

        // 属性集
        public ObservableCollection<LinkDetailModel> ItemsList
        {
            get { return (ObservableCollection<LinkDetailModel>)GetValue(ItemsListProperty); }
            set { SetValue(ItemsListProperty, value); }
        }
        /// <summary>
        /// Reassigning ItemsList rebuilds every row through OnItemsListChanged, whereas adding or
        /// removing entries in the current collection does not trigger a rebuild by itself.
        /// </summary>
        public static BindableProperty ItemsListProperty = BindableProperty.Create("ItemsList",
                                                                typeof(ObservableCollection<LinkDetailModel>),
                                                                typeof(LinkageLayout),
                                                                defaultValue: null,
                                                                defaultBindingMode: BindingMode.OneWay,
                                                                propertyChanging: null,
                                                                 propertyChanged: OnItemsListChanged
        );
        private static void OnItemsListChanged(BindableObject bindable, object oldValue, object newValue)
        {
            LinkageLayout layout = (LinkageLayout)bindable;
            layout.UpLinkageLayoutUI();
        }



        // 循环数
        public string Number
        {
            get { return (string)GetValue(NumberProperty); }
            set { SetValue(NumberProperty, value); }
        }
        /// <summary>
        /// Kept as a string and parsed with int.Parse, so it must parse as an integer or be null
        /// (null counts as zero); the callback runs only when the value actually changes.
        /// </summary>
        public static BindableProperty NumberProperty = BindableProperty.Create("Number",
                                                                typeof(string),
                                                                typeof(LinkageLayout),
                                                                defaultValue: null,
                                                                defaultBindingMode: BindingMode.OneWay,
                                                                propertyChanging: null,
                                                                 propertyChanged: OnNumberChanged
        );

        // 可否编辑
        public bool IsCanEdit
        {
            get { return (bool)GetValue(IsCanEditProperty); }
            set { SetValue(IsCanEditProperty, value); }
        }
        /// <summary>
        /// Copied to each row's IsEnabled only while the rows are built; a later change has no
        /// effect until ItemsList or Number causes a rebuild.
        /// </summary>
        public static BindableProperty IsCanEditProperty = BindableProperty.Create("IsCanEdit",
                                                                typeof(bool),
                                                                typeof(LinkageLayout),
                                                                defaultValue: true,
                                                                defaultBindingMode: BindingMode.OneWay,
                                                                propertyChanging: null
       );

        // 折叠样式属性
        public bool IsCollapsible { get; set; }

        // 折叠项标题
        public string CollapsibleItemTitle { get; set; } = "线路信息";

        // 折叠项内容
        public StackLayout CollapsibleItemLayout = new StackLayout();

        // Number赋值
        private static void OnNumberChanged(BindableObject bindable, object oldValue, object newValue)
        {
            LinkageLayout linkageLayout = (LinkageLayout)bindable;

            // With no items and no saved selections there is no template to copy, so such a list
            // or a null list ignores Number completely, including the events.
            if (linkageLayout.ItemsList == null || (linkageLayout.ItemsList.Count < 1 && linkageLayout.numberTemplate == null))
                return;

            // Example: with three entries, setting Number to "5" makes the loop append two copies
            // of entry 0, and setting it to "1" removes the last two entries.
            int number = newValue == null ? 0 : int.Parse((string)newValue);

            while (number != linkageLayout.ItemsList.Count)
            {
                if (number > linkageLayout.ItemsList.Count)
                {
                    // New copies take their selections from the first item, or from the saved
                    // selections when the list is empty, and get a fresh Key, so each count change
                    // shares no dictionary instance with the template.
                    var template = linkageLayout.ItemsList.Count > 0 ? linkageLayout.ItemsList[0].LinkDictionary : linkageLayout.numberTemplate;
                    LinkDetailModel temp = new LinkDetailModel();
                    temp.Key = Guid.NewGuid().ToString("N");
                    temp.LinkDictionary = new Dictionary<string, string>(template);
                    linkageLayout.ItemsList.Add(temp);
                }
                else
                {
                    // The saved selections are held in a new dictionary, independent of the
                    // removed entry's own one; keeping them is what lets the early return above be
                    // skipped for an empty list later.
                    if (linkageLayout.ItemsList.Count == 1)
                        linkageLayout.numberTemplate = new Dictionary<string, string>(linkageLayout.ItemsList[0].LinkDictionary);
                    linkageLayout.ItemsList.RemoveAt(linkageLayout.ItemsList.Count - 1);
                }
            }

            // Rebuild explicitly, since resizing the existing collection does not go through the
            // ItemsList property.
            linkageLayout.UpLinkageLayoutUI();

            // Raised with null event args, after the rows already match the new count, and only
            // when the early return above was not taken.
            linkageLayout.RaiseLoopNumberChangedHandler();
        }

        //刷新组件数据
        private void UpLinkageLayoutUI()
        {
            this.Children.Clear();
            // A new container is created on every refresh, so any reference to the previous
            // CollapsibleItemLayout no longer matches what is on screen.
            CollapsibleItemLayout = new StackLayout();

            // A null or empty list leaves the control with no children at all, not even the
            // collapsible title row.
            if (ItemsList == null)
                return;

            if (ItemsList.Count == 0)
                return;

            // 存放LinkageStackLayout
            SetItemsList();

            // The title is added before CollapsibleItemLayout so it sits above the rows, which
            // start hidden and are revealed by tapping it.
            if (IsCollapsible)
            {
                this.Children.Add(GetTitle());
                CollapsibleItemLayout.IsVisible = false;
            }

            CollapsibleItemLayout.Spacing = 0;
            this.Spacing = 0;

            // Copies this control's current background onto the row container at build time only.
            CollapsibleItemLayout.BackgroundColor = this.BackgroundColor;
            this.Children.Add(CollapsibleItemLayout);
        }

        // 选择项改变 LinkageStackLayout.SelectedItemEventHandler
        public event EventHandler<SelectItemChangedEventArgs> SelectChangedEventHandler;

        /// <summary>
        /// Forwards a row's change to subscribers; the number is the row's index in ItemsList at
        /// the time the rows were built.
        /// </summary>
        protected virtual void RaiseSelectChangedHandler(int number, string key, string newValue)
        {
            if (SelectChangedEventHandler != null)
                SelectChangedEventHandler(this, new SelectItemChangedEventArgs(number, key, newValue));
        }

        // 循环项改变
        public event EventHandler<EventArgs> LoopNumberChangedEventHandler;

        protected virtual void RaiseLoopNumberChangedHandler()
        {
            if (LoopNumberChangedEventHandler != null)
                LoopNumberChangedEventHandler(this, null);
        }


        /// <summary>
        /// Receives changes from every row; an index at or past the current count is ignored rather
        /// than indexing out of range.
        /// </summary>
        private void SelectedItemChanged(object sender, SelectItemChangedEventArgs args)
        {
            if (args.number >= ItemsList.Count)
                return;

            LinkDetailModel temp = ItemsList[args.number];

            // Writes the choice into the entry's own dictionary, adding the key if absent, so a
            // later Number increase copies it from entry 0.
            temp.LinkDictionary[args.key] = args.value;

            RaiseSelectChangedHandler(args.number, args.key, args.value);
        }

        //可否编辑、是否是第一项
        private void SetItemsList()
        {
            foreach (var item in ItemsList)
            {
                // Passing the current child count gives each row its index: 0 for the first entry,
                // 1 for the next, matching its position in ItemsList.
                LinkageStackLayout stackLayout = new LinkageStackLayout(CollapsibleItemLayout.Children.Count);
                stackLayout.IsEnabled = IsCanEdit;

                // In collapsible mode, every row except the first gets a dividing line.
                if (IsCollapsible && item != ItemsList.First())
                {
                    stackLayout.isShowPartingLine = true;
                }

                stackLayout.ItemsSource = ItemsSource;
                stackLayout.ItemsData = item.LinkDictionary;

                // Each row reports selections back through SelectedItemChanged, which maps the row
                // index to its entry.
                stackLayout.SelectedItemEventHandler += SelectedItemChanged;

                CollapsibleItemLayout.Children.Add(stackLayout);
            }

            // A second pass, run after all rows exist, pushes each entry's dictionary into its row
            // through SetItemsData; the null check skips any child that is not a
            // LinkageStackLayout.
            foreach (View item in CollapsibleItemLayout.Children)
            {
                LinkageStackLayout linkageStackLayout = item as LinkageStackLayout;
                linkageStackLayout?.SetItemsData(ItemsList[linkageStackLayout.number].LinkDictionary);
            }
        }

        private RelativeLayout InitTitleLayout()
        {
            RelativeLayout relativeLayout = new RelativeLayout();
            relativeLayout.BackgroundColor = Color.White;
            relativeLayout.HeightRequest = 50;

            Label label = new Label()
            {
                Margin = new Thickness(20, 0, 0, 0),
                HeightRequest = 50,
                Text = CollapsibleItemTitle,
                FontAttributes = FontAttributes.Bold,
                VerticalTextAlignment = TextAlignment.Center,
            };

            BoxView boxView = new BoxView()
            {
                HeightRequest = 1,
                BackgroundColor = Color.FromRgb(237, 237, 237),
            };

            relativeLayout.Children.Add(label,
                                        Constraint.Constant(0), null, null, null);
            relativeLayout.Children.Add(boxView,
                                        Constraint.Constant(0), Constraint.Constant(0),
                                        Constraint.RelativeToParent((parent) => { return parent.Width; }),
                                        null);

            return relativeLayout;
        }

        /// <summary>
        /// Adds a 20 by 20 arrow at x = width - 28 and y = height * 0.5 - 10, which is 15 on the
        /// 50-high row and so centres it, and adds the tap that toggles the rows.
        /// </summary>
        private RelativeLayout GetTitle()
        {
            RelativeLayout relativeLayout = InitTitleLayout();

            Image image = new Image()
            {
                HeightRequest = 20,
                WidthRequest = 20,
                Source = ImageSource.FromResource("BrataLix.Images.arrowdown.png")

            };

            relativeLayout.Children.Add(image,
                Constraint.RelativeToParent((parent) => { return parent.Width - 28; }),
                Constraint.RelativeToParent((parent) => { return parent.Height * .5 - 10; }),
                                            null, null);

            TapGestureRecognizer tap = new TapGestureRecognizer();
            // Each tap flips the shown state, turning the arrow 180 degrees while the rows are
            // open and back to 0 when they are closed.
            tap.Tapped += (sender, args) =>
            {
                isShowCollapsibleItem = !isShowCollapsibleItem;
                image.Rotation = isShowCollapsibleItem ? 180 : 0;
                CollapsibleItemLayout.IsVisible = isShowCollapsibleItem;
            };

            relativeLayout.GestureRecognizers.Add(tap);

            return relativeLayout;
        }


    }

    /// <summary>
    /// Carries a row's change: the row index in ItemsList, the dictionary key and the newly chosen
    /// value.
    /// </summary>
    public class SelectItemChangedEventArgs : EventArgs
    {
        public int number;
        public string key;
        public string value;

        public SelectItemChangedEventArgs(int number, string key, string newValue)
        {
            this.number = number;
            this.key = key;
            this.value = newValue;
        }
    }

    /// <summary>
    /// One entry of ItemsSource, passed to every row alike; unless told otherwise, the constructor
    /// makes it editable, visible and not a search picker.
    /// </summary>
    public class LinkageModel
    {
        public bool isEdit;
        public bool isVisible;
        public LineModel pickerKey;
        public List<PullDownListEntity> pickerScoure;
        public bool isSearchPicker;

        public LinkageModel(LineModel pickerKey, List<PullDownListEntity> pickerScoure, bool isEdit = true, bool isVisible = true, bool isSearchPicker = false)
        {
            this.pickerKey = pickerKey;
            this.pickerScoure = pickerScoure;
            this.isEdit = isEdit;
            this.isVisible = isVisible;
            this.isSearchPicker = isSearchPicker;
        }
    }
}
