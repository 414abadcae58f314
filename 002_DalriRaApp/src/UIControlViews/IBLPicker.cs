/*
 * Defines a horizontal icon-and-label picker made of a collapsed button for the selected item and
 * a hidden row of one button per IBItem, which a tap on the collapsed button opens. Setting
 * ItemsSource rebuilds all children. SelectedItem holds the chosen item's Value string, and
 * changing it updates the collapsed button's image and label. Tapping an item hides the row and
 * the optional mask, gives that item a white border and executes SelectedItemChanged with the
 * IBItem. A MaskView, when set, must be a PickerMaskView; it is shown while the row is open and
 * receives this picker as its Handle.
 */
using System;
using System.Collections.Generic;
using System.Windows.Input;
using DalriRa.App.Effects;
using Xamarin.Forms;
using System.Linq;

namespace DalriRa.App.UIControlViews
{
    /// <summary>
    /// Index must equal the item's position in ItemsSource, because a tap selects and highlights by
    /// Index; Value is what SelectedItem stores, and Icon is an embedded resource name.
    /// </summary>
    public class IBItem
    {
        public int Index;
        public string Icon;
        public string IconGray;
        public string Label;
        public string Value;
    }

    public class IBLPicker : StackLayout, ClickToClose
    {
        /// <summary>
        /// Optional overlay shown while the item row is open; the tap handlers cast it to
        /// PickerMaskView.
        /// </summary>
        public static BindableProperty MaskViewProperty =
            BindableProperty.Create("MaskView", typeof(View), typeof(LLPicker), null);

        /// <summary>
        /// A null list is ignored by the change handler, so the previous buttons stay.
        /// </summary>
        public static BindableProperty ItemsSourceProperty =
            BindableProperty.Create("ItemsSource", typeof(List<IBItem>), typeof(IBLPicker), null, BindingMode.TwoWay, propertyChanged: OnItemsSourceChanged);

        /// <summary>
        /// The change handler looks the Value up in ItemsSource and copies that item's icon and
        /// label to the collapsed button.
        /// </summary>
        public static BindableProperty SelectedItemProperty =
            BindableProperty.Create("SelectedItem", typeof(string), typeof(IBLPicker), null, BindingMode.TwoWay, propertyChanged: (BindableObject bindable, object oldValue, object newValue) =>
            {
                var self = (IBLPicker)bindable;
                var value = newValue as string;
                self.SelectedItem = value;
                if (value == null) return;
                // A value that arrives before ItemsSource is set, or an unknown value, leaves the
                // icon and label cleared through item being null.
                var item = self.ItemsSource?.Find(o => value.Equals(o?.Value));
                // SelectedImg exists only if the item shown when the control was built had an
                // icon, so with that item iconless later selections show no image.
                if (self.SelectedImg != null)
                {
                    self.SelectedImg.Source = Xamarin.Forms.ImageSource.FromResource(item?.Icon);
                }
                if (self.SelectedLabel != null)
                {
                    self.SelectedLabel.Text = item?.Label;
                }
            });

        /// <summary>
        /// Holds the command run after a user taps an item; it is not run for programmatic
        /// selection.
        /// </summary>
        public static BindableProperty SelectedItemChangedProperty =
            BindableProperty.Create("SelectedItemChanged", typeof(ICommand), typeof(IBLPicker), null, BindingMode.TwoWay, propertyChanged: (BindableObject bindable, object oldValue, object newValue) =>
            {
                var self = bindable as IBLPicker;
                self.SelectedItemChanged = (ICommand)newValue;
            });

        private Image SelectedImg;

        private Label SelectedLabel;

        public View MaskView
        {
            set { SetValue(MaskViewProperty, value); }
            get { return (View)GetValue(MaskViewProperty); }
        }

        /// <summary>
        /// Null until ItemsSource is first set; OnClick and SelectedItemByIndex depend on it.
        /// </summary>
        private StackLayout ItemLayout;

        public List<IBItem> ItemsSource
        {
            set { SetValue(ItemsSourceProperty, value); }
            get { return (List<IBItem>)GetValue(ItemsSourceProperty); }
        }

        public String SelectedItem
        {
            set { SetValue(SelectedItemProperty, value); }
            get { return (String)GetValue(SelectedItemProperty); }
        }

        public ICommand SelectedItemChanged
        {
            set { SetValue(SelectedItemChangedProperty, value); }
            get { return (ICommand)GetValue(SelectedItemChangedProperty); }
        }

        static void OnItemsSourceChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var self = (IBLPicker)bindable;
            var list = (List<IBItem>)newValue;
            if (list == null) return;
            self.ItemsSource = list;
            ((IBLPicker)bindable).OnItemsSourceChanged(list);
        }

        /// <summary>
        /// This rebuilds the control from scratch: the collapsed button shows the selected item, and
        /// the hidden row holds one button per item in list order. It needs at least one item
        /// because list[0] is read.
        /// </summary>
        void OnItemsSourceChanged(IList<IBItem> list)
        {
            var selected = SelectedItem;
            // E.g. values "a","b","c" with SelectedItem "b" give index 1, while null or "x" gives
            // index 0.
            var index = selected == null ? -1 : list.ToList().FindIndex(o => selected.Equals(o?.Value));
            if (index < 0) index = 0;
            // Clearing drops the old buttons; SelectedImg and SelectedLabel are replaced by the
            // new collapsed button's views.
            Children.Clear();
            var selectedBtn = InitSelectedLayout(list[index]);
            Children.Add(selectedBtn);
            ItemLayout = new StackLayout() { Orientation = StackOrientation.Horizontal, Spacing = 0, IsVisible = false };
            foreach (var item in list)
            {
                var btn = InitialBtnLayout(item);
                ItemLayout.Children.Add(btn);
            }
            Children.Add(ItemLayout);
            // A SelectedItem bound before the list arrived is kept when it names an item; otherwise index 0 is selected.
            SelectedItemByIndex(index);
        }

        /// <summary>
        /// Builds the collapsed button, with the icon in the star-sized top row and the label in
        /// the 16-high bottom row; its tap toggles the item row.
        /// </summary>
        Grid InitSelectedLayout(IBItem item)
        {
            var selectedBtn = new Grid
            {
                RowDefinitions = {
                    new RowDefinition{ Height=new GridLength(1, GridUnitType.Star) },
                    new RowDefinition{ Height= new GridLength(16)}
                },
                ColumnDefinitions = {
                    new ColumnDefinition()
                },
                Padding = 5,
                WidthRequest = 30,
                HeightRequest = 50
            };

            if (!String.IsNullOrEmpty(item.Icon))
            {
                SelectedImg = new Image()
                {
                    HeightRequest = 12,
                    WidthRequest = 16,
                    Source = Xamarin.Forms.ImageSource.FromResource(item.Icon)
                };

                selectedBtn.Children.Add(SelectedImg, 0, 0);
            }
            SelectedLabel = new Label()
            {
                Text = item.Label,
                TextColor = Color.White,
                FontSize = 12,
                HorizontalTextAlignment = TextAlignment.Center,
                VerticalTextAlignment = TextAlignment.Center
            };
            selectedBtn.Children.Add(SelectedLabel, 0, 1);
            var tap = new TapGestureRecognizer();
            tap.Tapped += (s, e) =>
            {
                // A tap while the row is open closes it together with the mask; otherwise it opens
                // both.
                if (ItemLayout.IsVisible)
                {
                    if (MaskView != null)
                    {
                        MaskView.IsVisible = false;
                        ((PickerMaskView)MaskView).Reset();
                    }
                    ItemLayout.IsVisible = false;
                }
                else
                {
                    if (MaskView != null)
                    {
                        // Shows the mask, resets it and gives it this picker as its Handle.
                        MaskView.IsVisible = true;
                        ((PickerMaskView)MaskView).Reset();
                        ((PickerMaskView)MaskView).Handle = this;
                    }
                    ItemLayout.IsVisible = true;
                }
            };
            selectedBtn.GestureRecognizers.Add(tap);
            return selectedBtn;
        }

        /** * 
         * 根据索引选择item 
         * @param index 索引值 
         */

        private void SelectedItemByIndex(int index)
        {
            // Does nothing before the first build or with an empty list.
            if (ItemLayout == null || ItemsSource == null || ItemsSource.Count == 0) return;
            // Assigning SelectedItem fires its change handler only when the value differs, which
            // refreshes the collapsed button.
            SelectedItem = ItemsSource[index]?.Value;
            for (int i = 0; i < ItemLayout.Children.Count; i++)
            {
                var grid = ItemLayout.Children[i];
                // Only the button at index gets a white border and the rest get baseColor, e.g.
                // index 2 makes the third button white.
                if (index != i)
                {
                    BorderEffect.SetColor(grid, (Color)Application.Current.Resources["baseColor"]);
                }
                else {
                    BorderEffect.SetColor(grid, Color.White);
                }
            }
        }

        /// <summary>
        /// Builds one row button with the same grid shape as the collapsed button, framed by the
        /// border effect.
        /// </summary>
        Grid InitialBtnLayout(IBItem item)
        {
            var btn = new Grid
            {
                RowDefinitions = {
                    new RowDefinition{ Height=new GridLength(1, GridUnitType.Star) },
                    new RowDefinition{ Height= new GridLength(16)}
                },
                ColumnDefinitions = {
                    new ColumnDefinition()
                },
                Padding = 5,
                WidthRequest = 30,
                HeightRequest = 50
            };
            btn.Effects.Add(Effect.Resolve("DalriRa.App.UIControlViews.BorderEffect"));

            // Starts unselected: a 1-wide, radius-10 border in the app's baseColor resource.
            BorderEffect.SetColor(btn, (Color)Application.Current.Resources["baseColor"]);
            BorderEffect.SetWidth(btn, 1);
            BorderEffect.SetRadius(btn, 10);

            if (!String.IsNullOrEmpty(item.Icon))
            {
                btn.Children.Add(new Image()
                {
                    HeightRequest = 12,
                    WidthRequest = 16,
                    Source = Xamarin.Forms.ImageSource.FromResource(item.Icon)
                }, 0, 0);
            }
            btn.Children.Add(new Label()
            {
                Text = item.Label,
                TextColor = Color.White,
                FontSize = 12,
                HorizontalTextAlignment = TextAlignment.Center,
                VerticalTextAlignment = TextAlignment.Center
            }, 0, 1);

            var tap = new TapGestureRecognizer();
            tap.Tapped += (s, e) =>
            {
                if (MaskView != null)
                {
                    MaskView.IsVisible = false;
                    ((PickerMaskView)MaskView).Reset();
                }
                if (ItemLayout != null)
                {
                    ItemLayout.IsVisible = false;
                }
                // Uses item.Index rather than the button's position, so both must agree for the
                // right button to be highlighted.
                SelectedItemByIndex(item.Index);
                // The command is executed without a CanExecute check and receives the tapped
                // IBItem.
                SelectedItemChanged?.Execute(item);
            };
            btn.GestureRecognizers.Add(tap);

            return btn;
        }

        /// <summary>
        /// Needs Application.Current.Resources to hold a Color under "baseColor", or the cast
        /// fails.
        /// </summary>
        public IBLPicker()
        {
            Effects.Add(Effect.Resolve("DalriRa.App.UIControlViews.RoundCornersEffect"));
            BackgroundColor = (Color)Application.Current.Resources["baseColor"];
            Orientation = StackOrientation.Horizontal;
            Spacing = 0;
        }

        /// <summary>
        /// Only hides the item row; it needs ItemLayout, so ItemsSource must have been set first.
        /// </summary>
        public void OnClick()
        {
            ItemLayout.IsVisible = false;
        }
    }
}
