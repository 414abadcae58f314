/*
 * Shows one horizontally scrolling page per ItemsSource item and keeps SelectedItem in step with
 * the scroll position. A change to ItemsSource runs Fill, which rebuilds the pages from
 * ItemTemplate. A change to SelectedItem, or a resize, runs ScrollToSelected, which jumps to the
 * matching page. A scroll sets SelectedItem from the page under the offset, and the two-way
 * binding passes that item back out. ItemTemplate is read only in Fill, so it must be set before
 * ItemsSource.
 */
using System;
using System.Collections;
using System.Linq;
using Xamarin.Forms;

namespace DalriRa.App.UIControlViews
{
    /// <summary>
    /// Pages side by side, one screen wide each, scrolled horizontally: a page per item of
    /// ItemsSource, built from ItemTemplate. SelectedItem follows the page scrolled to, and
    /// setting it scrolls to that item's page.
    /// </summary>
    public class CarouselLayout : ScrollView
    {
        public static readonly BindableProperty ItemsSourceProperty = BindableProperty.Create(nameof(ItemsSource), typeof(IEnumerable), typeof(CarouselLayout), null,
            propertyChanged: (bindable, oldValue, newValue) => ((CarouselLayout)bindable).Fill());

        public static readonly BindableProperty SelectedItemProperty = BindableProperty.Create(nameof(SelectedItem), typeof(object), typeof(CarouselLayout), null, BindingMode.TwoWay,
            propertyChanged: (bindable, oldValue, newValue) => ((CarouselLayout)bindable).ScrollToSelected());

        /// <summary>
        /// Holds the pages in ItemsSource order with zero spacing, so a page's index times Width is
        /// its scroll offset.
        /// </summary>
        readonly StackLayout pages = new StackLayout { Orientation = StackOrientation.Horizontal, Spacing = 0 };

        public CarouselLayout()
        {
            Orientation = ScrollOrientation.Horizontal;
            HorizontalScrollBarVisibility = ScrollBarVisibility.Never;
            Content = pages;
            SizeChanged += (sender, e) =>
            {
                foreach (var page in pages.Children)
                    page.WidthRequest = Width;
                ScrollToSelected();
            };
            Scrolled += (sender, e) =>
            {
                // Picks the nearest page: with Width 400, a ScrollX of 620 gives 1.55, which
                // rounds to 2. The bounds check ignores overscroll past either end.
                var index = Width > 0 ? (int)Math.Round(e.ScrollX / Width) : 0;
                if (index >= 0 && index < pages.Children.Count)
                    SelectedItem = pages.Children[index].BindingContext;
            };
        }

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

        public DataTemplate ItemTemplate { get; set; }

        void Fill()
        {
            pages.Children.Clear();
            if (ItemsSource == null || ItemTemplate == null)
                return;
            foreach (var item in ItemsSource)
            {
                var page = (View)ItemTemplate.CreateContent();
                page.BindingContext = item;
                page.WidthRequest = Width;
                pages.Children.Add(page);
            }
            ScrollToSelected();
        }

        void ScrollToSelected()
        {
            // Finds the first page whose item Equals SelectedItem. An item that is not in the list
            // gives -1, and the view does not scroll.
            var index = pages.Children.ToList().FindIndex(page => Equals(page.BindingContext, SelectedItem));
            // Scrolls without animation only when the offset is more than half a unit away: index
            // 2 at Width 400 targets 800, so a ScrollX of 799.8 is left alone.
            if (index >= 0 && Width > 0 && Math.Abs(ScrollX - index * Width) > 0.5)
                ScrollToAsync(index * Width, 0, false);
        }
    }
}
