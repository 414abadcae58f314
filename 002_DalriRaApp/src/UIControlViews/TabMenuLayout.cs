/*
 * Builds a horizontally scrolling strip of text tabs from a list of MenuModel items and reports a
 * tapped tab's value through TapCommand. Each new ItemSource clears the children and rebuilds the
 * strip, putting a leading "全部" tab first whenever the list is non-empty. The selected tab is
 * shown in black and the others in light grey, and the selection is tracked both per instance and
 * in a static field shared across all instances.
 */
using DalriRa.App.Models;
using System.Collections.Generic;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DalriRa.App.UIControlViews
{

    public class TabMenuLayout : StackLayout
    {
        /// <summary>
        /// The change handler rebuilds every label, so replacing the list, rather than changing the
        /// list in place, is what refreshes the strip.
        /// </summary>
        public static readonly BindableProperty ItemSourceProperty = BindableProperty.Create(nameof(ItemSource), typeof(List<MenuModel>), typeof(TabMenuLayout), null, BindingMode.TwoWay, null, OnItemsSourceChanged);

        public static readonly BindableProperty TapCommandProperty = BindableProperty.Create(nameof(TapCommand), typeof(ICommand), typeof(TabMenuLayout), null, BindingMode.TwoWay);

        public List<MenuModel> ItemSource
        {
            set => SetValue(ItemSourceProperty, value);
            get => (List<MenuModel>)GetValue(ItemSourceProperty);
        }

        public double MenuHeight { set; get; }
        public double MenuMargin { set; get; }
        /// <summary>
        /// MenuHeight, MenuMargin and TextSize are read only while labels are built, so they need
        /// to be set before ItemSource; later changes do not restyle existing labels.
        /// </summary>
        public double TextSize { set; get; } = 16;

        public ICommand TapCommand
        {
            set => SetValue(TapCommandProperty, value);
            get => (ICommand)GetValue(TapCommandProperty);
        }

        private void MenuTapped(object sender, System.EventArgs e)
        {
            // When no command is bound, a tap changes neither the highlight nor the selection.
            if (TapCommand != null)
            {
                // Returns the previously selected tab to the unselected grey before the tapped one
                // turns black.
                _lastLabel.TextColor = Color.FromRgb(223, 223, 223);
                var lb = sender as Label;
                lb.TextColor = Color.Black;
                _lastLabel = lb;
                LastLabel = lb;
                var tag = lb.ClassId;
                // Passes the tapped label's ClassId, which is the item's Value. The "全部" tab gets
                // no ClassId in this code, so it passes whatever default ClassId the label has.
                TapCommand.Execute(tag);
            }
        }

        private static void OnItemsSourceChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var control = (TabMenuLayout)bindable;
            // Stores the same value again, which raises no further change callback.
            control.ItemSource = (List<MenuModel>)newValue;

            //移除children
            while (control.Children.Count > 0)
            {
                // Clears the old strip so that a rebuild never stacks a second ScrollView.
                control.Children.RemoveAt(0);
            }
            //获取value的模型
            if (control.ItemSource != null) control.InitLayout();
        }

        private Label InitLabel()
        {
            var label = new Label()
                {
                    HeightRequest = MenuHeight,
                    FontSize = TextSize,
                    Margin = new Thickness(MenuMargin, 0),
                    TextColor = Color.FromRgb(223, 223, 223),
                    VerticalTextAlignment = TextAlignment.Center,
                };
            var tap = new TapGestureRecognizer();
            tap.Tapped += MenuTapped;
            label.GestureRecognizers.Add(tap);
            return label;
        }

        private void InitLayout()
        {
            ScrollView scrollView = new ScrollView();
            StackLayout contentStack = new StackLayout() { Orientation = StackOrientation.Horizontal };
            scrollView.Orientation = ScrollOrientation.Horizontal;
            // Only a non-empty list gets the leading tab, which starts out selected, so a tap
            // always has a previous label to un-highlight.
            if (ItemSource.Count > 0)
            {
                var label = InitLabel();
                label.Text = "全部";
                label.TextColor = Color.Black;
                contentStack.Children.Add(label);
                _lastLabel = label;
                LastLabel = label;
            }
            foreach (var item in ItemSource)
            {
                var label = InitLabel();
                label.Text = item.DisplayName;
                // ClassId carries the item's Value to MenuTapped. Example: items A and B produce
                // the tabs 全部, A and B, and tapping B executes TapCommand with B's Value.
                label.ClassId = item.Value;
                contentStack.Children.Add(label);
            };
            scrollView.Content = contentStack;
            Children.Add(scrollView);
        }
        /// <summary>
        /// Static; holds the label most recently highlighted in any TabMenuLayout instance.
        /// </summary>
        public static Label LastLabel;

        /// <summary>
        /// Per-instance selection, restored to grey on the next tap in this same layout.
        /// </summary>
        private Label _lastLabel;
    }
}
