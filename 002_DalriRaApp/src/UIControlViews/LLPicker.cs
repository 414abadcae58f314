/*
 * Builds a tap-to-open picker. It shows a header cell with the current label, above a hidden
 * horizontal row of bordered cells, one for each item in ItemsSource. Tapping the header toggles
 * the row. When MaskView is set, the same tap shows a PickerMaskView over the page and registers
 * this picker with it, so a tap on the mask calls OnClick and closes the row. Tapping a cell
 * closes the row and the mask, writes the item's Value to SelectedItem and runs
 * SelectedItemChanged. SelectedItemByIndex keeps the header text and the white border in step with
 * the selection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Xamarin.Forms;

namespace DalriRa.App.UIControlViews
{
    /// <summary>
    /// Implements ClickToClose so a PickerMaskView can close the item row through OnClick.
    /// </summary>
    public class LLPicker : StackLayout,ClickToClose
    {

        /// <summary>
        /// Optional overlay. The tap handlers cast it to PickerMaskView, so only that type can be
        /// bound here.
        /// </summary>
        public static BindableProperty MaskViewProperty =
            BindableProperty.Create(nameof(MaskView), typeof(View), typeof(LLPicker), defaultValue: null, defaultBindingMode: BindingMode.OneWay);

        /// <summary>
        /// Assigning a new list rebuilds every child view. Adding or removing items in the same
        /// List instance does not, because only a new value raises OnItemsSourceChanged.
        /// </summary>
        public static BindableProperty ItemsSourceProperty =
        BindableProperty.Create(
            propertyName: nameof(ItemsSource),
            returnType: typeof(List<IBItem>),
            declaringType: typeof(LLPicker),
            defaultValue: default(List<IBItem>),
            defaultBindingMode: BindingMode.TwoWay,
            propertyChanged: OnItemsSourceChanged);
        /// <summary>
        /// Matches the new string against each item's Value; null or an unmatched string leaves the
        /// header and highlight as they were. Example: items with Values "a" and "b" and
        /// SelectedItem "b" put the second item's Label in the header and highlight cell 1.
        /// </summary>
        public static BindableProperty SelectedItemProperty =
        BindableProperty.Create(
            propertyName: nameof(SelectedItem),
            returnType: typeof(string),
            declaringType: typeof(LLPicker),
            defaultValue: default(string),
            defaultBindingMode: BindingMode.TwoWay,
            propertyChanged: (bindable, oldValue, newValue) =>
            {
                LLPicker m_this = (LLPicker)bindable;
                string newValueString = (string)newValue;
                m_this.SelectedItem = newValueString;

                if (newValueString == null)
                    return;

                // Find returns the first item with that Value, so with duplicate Values the later
                // items can't be chosen through the binding.
                var item = m_this.ItemsSource?.Find(o => newValueString.Equals(o?.Value));
                if (item == null)
                    return;

                if (m_this.SelectedLabel != null)
                {
                    m_this.SelectedLabel.Text = item.Label;
                }
                // Index is used as the position in both ItemsSource and the row of cells, so each
                // item's Index must equal its place in the list.
                m_this.SelectedItemByIndex(item.Index);
            });
        public View MaskView
        {
            get => (View)GetValue(MaskViewProperty);
            set => SetValue(MaskViewProperty, value);
        }
        public List<IBItem> ItemsSource
        {
            get => (List<IBItem>)GetValue(ItemsSourceProperty);
            set => SetValue(ItemsSourceProperty, value);
        }
        public string SelectedItem
        {
            get => (string)GetValue(SelectedItemProperty);
            set => SetValue(SelectedItemProperty, value);
        }
        /// <summary>
        /// Executed after a cell tap, with the tapped IBItem as parameter. It does not run when
        /// SelectedItem changes through the binding.
        /// </summary>
        public static BindableProperty SelectedItemChangedProperty =
        BindableProperty.Create(
            propertyName: nameof(SelectedItemChanged),
            returnType: typeof(ICommand),
            declaringType: typeof(LLPicker),
            defaultValue: default(ICommand),
            defaultBindingMode: BindingMode.TwoWay,
            propertyChanged: (bindable, oldValue, newValue) =>
            {
                LLPicker m_this = (LLPicker)bindable;
                m_this.SelectedItemChanged = (ICommand)newValue;
            });
        public ICommand SelectedItemChanged
        {
            get => (ICommand)GetValue(SelectedItemChangedProperty);
            set => SetValue(SelectedItemChangedProperty, value);
        }

        private Image SelectedImg;
        /// <summary>
        /// SelectedLabel and ItemLayout stay null until a non-empty ItemsSource has been built;
        /// SelectedItemByIndex checks ItemLayout before using either.
        /// </summary>
        private Label SelectedLabel;
        private StackLayout ItemLayout;

        static void OnItemsSourceChanged(BindableObject bindable, object oldValue, object newValue)
        {
            LLPicker m_this = (LLPicker)bindable;
            List<IBItem> nValue = (List<IBItem>)newValue;
            m_this.ItemsSource = nValue;
            ((LLPicker)bindable).OnItemsSourceChanged(nValue);
        }
        /// <summary>
        /// Rebuilds the whole control, header first and then the hidden row, so after a non-empty
        /// list Children holds exactly these two views.
        /// </summary>
        void OnItemsSourceChanged(IList<IBItem> list)
        {
            Children.Clear();
            if (list == null || list.Count == 0)
                return;
            // The header starts with the first item's label and index 0 is highlighted, unless a
            // SelectedItem already bound matches an item's Value.
            Grid selected = InitSelectedLayout(list[0]);
            Children.Add(selected);
            this.ItemLayout = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Spacing = 0,
                IsVisible = false
            };
            foreach (IBItem item in list)
            {
                var btn = InitialBtnLayout(item);
                ItemLayout.Children.Add(btn);
            }
            Children.Add(ItemLayout);
            SelectedItemByIndex(0);
            // SelectedItem may have been bound before the list arrived, when its change handler
            // found no items, so the match is made again here.
            var current = SelectedItem == null ? null : list.FirstOrDefault(o => SelectedItem.Equals(o?.Value));
            if (current != null)
                SelectedItemByIndex(current.Index);
        }



        /// <summary>
        /// Builds the header cell; its tap handler opens or closes the item row.
        /// </summary>
        Grid InitSelectedLayout(IBItem item)
        {
            Grid selectedImgLayout = new Grid
            {
                ColumnDefinitions = {
                    new ColumnDefinition { Width = GridLength.Star },
                },
                RowDefinitions = { new RowDefinition { Height = GridLength.Star } },
                Padding = 5,
                WidthRequest = 30,
                HeightRequest = 33,
            };
            SelectedLabel = new Label
            {
                TextColor = Color.White,
                FontSize = 12,
                HorizontalTextAlignment = TextAlignment.Center,
                VerticalTextAlignment = TextAlignment.Center,
                Text = item.Label
            };
            selectedImgLayout.Children.Add(SelectedLabel, 0, 0);
            
            var tapGestureRecognizer = new TapGestureRecognizer();
            tapGestureRecognizer.Tapped += (s, e) =>{
                if (ItemLayout.IsVisible == true)
                {
                    // Reset calls OnClick on the mask's current handle, which is normally this
                    // picker, and then clears that handle.
                    if (MaskView != null)
                    {
                        MaskView.IsVisible = false;
                        ((PickerMaskView)MaskView).Reset();
                    }
                    ItemLayout.IsVisible = false;
                }
                else
                {
                    // Reset runs before Handle is set. A row left open by another picker that
                    // shares the mask is closed first, and this picker becomes the one the mask
                    // will close.
                    if (MaskView != null)
                    {
                        MaskView.IsVisible = true;
                        ((PickerMaskView)MaskView).Reset();
                        ((PickerMaskView)MaskView).Handle = this;
                    }
                        
                    ItemLayout.IsVisible = true;
                }
            };
            selectedImgLayout.GestureRecognizers.Add(tapGestureRecognizer);
            return selectedImgLayout;
        }

        /// <summary>
        /// Example: with three cells and index 1, cell 1 gets a white border, cells 0 and 2 get the
        /// baseColor border, and the header shows item 1's Label.
        /// </summary>
        private void SelectedItemByIndex(int index)
        {
            if (ItemLayout == null || ItemsSource == null || ItemsSource.Count == 0)
                return;

            SelectedLabel.Text = ItemsSource[index].Label;
            for(int i=0; i < ItemLayout.Children.Count; i++)
            {
                View v = ItemLayout.Children[i];
                if (index != i)
                {
                    DalriRa.App.Effects.BorderEffect.SetColor(v,(Color)Application.Current.Resources["baseColor"]);
                }
                else
                {
                    DalriRa.App.Effects.BorderEffect.SetColor(v,Color.White);
                }
            }
        }
        /// <summary>
        /// Builds one bordered cell for each item. Its border color is what SelectedItemByIndex
        /// later switches to mark the selection.
        /// </summary>
        Grid InitialBtnLayout(IBItem item)
        {
            Grid gridlayout = new Grid
            {
                ColumnDefinitions = {
                    new ColumnDefinition { Width = GridLength.Star },
                }, 
                Padding = 5,
                WidthRequest = 30,
                HeightRequest = 33,
            };
            // 加上边框效果
            gridlayout.Effects.Add(Effect.Resolve("DalriRa.App.UIControlViews.BorderEffect"));
            DalriRa.App.Effects.BorderEffect.SetColor(gridlayout, (Color)Application.Current.Resources["baseColor"]);
            DalriRa.App.Effects.BorderEffect.SetWidth(gridlayout,1);
            DalriRa.App.Effects.BorderEffect.SetRadius(gridlayout, 10);
            // 添加文字
            gridlayout.Children.Add(new Label
            {
                Text = item.Label,
                TextColor = Color.White,
                FontSize = 12,
                HorizontalTextAlignment = TextAlignment.Center,
                VerticalTextAlignment = TextAlignment.Center,
            }, 0, 0);
            
            var tapGestureRecognizer = new TapGestureRecognizer();
            tapGestureRecognizer.Tapped += (s, e) => {
                if (MaskView != null)
                {
                    MaskView.IsVisible = false;
                    ((PickerMaskView)MaskView).Reset();
                }
                    
                if (ItemLayout != null)
                {
                    ItemLayout.IsVisible = false;
                }

                // SelectedItem is written before the command runs, so a handler already sees the
                // new value through the binding. The property's change handler also updates the
                // header.
                SelectedItem = item.Value;
                SelectedItemByIndex(item.Index);
                SelectedItemChanged?.Execute(item);
            };
            gridlayout.GestureRecognizers.Add(tapGestureRecognizer);
            return gridlayout;
        }

        public LLPicker()
        {
            // Both Effect.Resolve names and the baseColor resource must be registered in the app.
            // The same resource key is read again for every unselected border.
            Effects.Add(Effect.Resolve("DalriRa.App.UIControlViews.RoundCornersEffect"));
            BackgroundColor = (Color)Application.Current.Resources["baseColor"];
            Orientation = StackOrientation.Vertical;
            Spacing = 0;
        }

        /// <summary>
        /// Called by PickerMaskView when its mask is tapped or reset. It only hides the row, and
        /// ItemLayout must already exist.
        /// </summary>
        public void OnClick()
        {
            ItemLayout.IsVisible = false;
        }
    }

}
