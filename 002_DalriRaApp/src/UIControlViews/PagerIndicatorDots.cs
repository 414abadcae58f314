/*
 * Draws a row of round dots, one per ItemsSource item, and shows the dot that matches SelectedItem
 * at full opacity. A change to ItemsSource, DotSize or DotColor runs Fill, which rebuilds every
 * dot and records the items it drew. A change to SelectedItem runs only Select, which restyles the
 * existing dots from that record.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;

namespace DalriRa.App.UIControlViews
{
    /// <summary>
    /// A dot for each item of ItemsSource; the dot of SelectedItem is drawn solid, the others faint.
    /// </summary>
    public class PagerIndicatorDots : StackLayout
    {
        public static readonly BindableProperty ItemsSourceProperty = BindableProperty.Create(nameof(ItemsSource), typeof(IEnumerable), typeof(PagerIndicatorDots), null,
            propertyChanged: (bindable, oldValue, newValue) => ((PagerIndicatorDots)bindable).Fill());

        public static readonly BindableProperty SelectedItemProperty = BindableProperty.Create(nameof(SelectedItem), typeof(object), typeof(PagerIndicatorDots), null,
            propertyChanged: (bindable, oldValue, newValue) => ((PagerIndicatorDots)bindable).Select());

        public static readonly BindableProperty DotSizeProperty = BindableProperty.Create(nameof(DotSize), typeof(double), typeof(PagerIndicatorDots), 5.0,
            propertyChanged: (bindable, oldValue, newValue) => ((PagerIndicatorDots)bindable).Fill());

        public static readonly BindableProperty DotColorProperty = BindableProperty.Create(nameof(DotColor), typeof(Color), typeof(PagerIndicatorDots), Color.Black,
            propertyChanged: (bindable, oldValue, newValue) => ((PagerIndicatorDots)bindable).Fill());

        /// <summary>
        /// Items as enumerated in the last Fill, in the same order as the dots in Children, so
        /// index i in one matches index i in the other. Select reads this list instead of
        /// enumerating ItemsSource again.
        /// </summary>
        readonly List<object> items = new List<object>();

        public IEnumerable ItemsSource
        {
            get => (IEnumerable)GetValue(ItemsSourceProperty);
            set => SetValue(ItemsSourceProperty, value);
        }

        public object SelectedItem
        {
            get => GetValue(SelectedItemProperty);
            set => SetValue(SelectedItemProperty, value);
        }

        public double DotSize
        {
            get => (double)GetValue(DotSizeProperty);
            set => SetValue(DotSizeProperty, value);
        }

        public Color DotColor
        {
            get => (Color)GetValue(DotColorProperty);
            set => SetValue(DotColorProperty, value);
        }

        void Fill()
        {
            Children.Clear();
            items.Clear();
            // A null ItemsSource gives no items and no dots.
            items.AddRange(ItemsSource?.Cast<object>() ?? Enumerable.Empty<object>());
            foreach (var item in items)
                Children.Add(new BoxView { WidthRequest = DotSize, HeightRequest = DotSize, CornerRadius = DotSize / 2, Color = DotColor, VerticalOptions = LayoutOptions.Center });
            Select();
        }

        void Select()
        {
            for (int i = 0; i < items.Count; i++)
                Children[i].Opacity = Equals(items[i], SelectedItem) ? 1 : 0.3;
        }
    }
}
