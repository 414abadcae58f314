/*
 * Builds a dropdown-style overlay of choice buttons from a CompositeSelectorItem. Each time
 * ItemSource is set, the children are cleared and, when ItemValues exists, rebuilt: first a dimmed
 * backdrop that catches taps, then a white grid with MaxColumn buttons per row. Clicking a button
 * reports the matching key to the parent CompositeSelectorLayout and raises SelectItemHandler with
 * the button text. Tapping the backdrop asks the parent to empty the overlay. Both handlers cast
 * Parent, so this layout must sit inside a CompositeSelectorLayout. The file also holds two small
 * data carriers, PositionEventArgs and LineModel.
 */
using System;
using System.Linq;
using Xamarin.Forms;

namespace DalriRa.App.UIControlViews
{
    /// <summary>
    /// CompositeItem的选择列表
    /// </summary>
    public class SelectItemLayout : RelativeLayout
    {
        /// <summary>
        /// Two-way bindable property whose change callback rebuilds all child views.
        /// </summary>
        public static BindableProperty ItemsSourceProperty =
            BindableProperty.Create(nameof(ItemSource), typeof(CompositeSelectorItem), typeof(SelectItemLayout), default(CompositeSelectorItem),
            defaultBindingMode: BindingMode.TwoWay,
            propertyChanged: OnItemsSourceChanged);

        private static void OnItemsSourceChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var ownerControl = (SelectItemLayout)bindable;
            ownerControl.ItemSource = (CompositeSelectorItem)newValue;

            // Drops the old backdrop and grid before any rebuild, so a null source leaves the
            // layout empty.
            while (ownerControl.Children.Count > 0)
            {
                ownerControl.Children.RemoveAt(0);
            }

            // Init needs both the item and its ItemValues, since it reads MaxColumn and the value
            // count.
            if (ownerControl.ItemSource != null && ownerControl.ItemSource.ItemValues != null)
                ownerControl.Init();
        }

        /// <summary>
        /// 选项值源
        /// </summary>
        public CompositeSelectorItem ItemSource
        {
            get { return (CompositeSelectorItem)GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }

        /// <summary>
        /// 选中事件
        /// </summary>
        public event EventHandler<SelectItemEventArgs> SelectItemHandler;

        protected void SelectItemEventHandler(string SelectItem)
        {
            // The sender is passed as null, and the args carry the source Key plus the chosen
            // text.
            if (SelectItemHandler != null) SelectItemHandler(null, new SelectItemEventArgs(ItemSource.Key, SelectItem));
        }

        void SelectedItem(object sender, EventArgs e)
        {
            var btn = (Button)sender;

            var parentLayout = (CompositeSelectorLayout)Parent;

            // Maps the clicked text back to its dictionary key; if several values share that text,
            // SelectionChanged runs once for each.
            foreach (var item in ItemSource.ItemValues)
            {
                if (item.Value == btn.Text) parentLayout.SelectionChanged(ItemSource.Key, item.Key);
            }

            SelectItemEventHandler(btn.Text);
        }

        void Init()
        {
            int maxColumn = ItemSource.MaxColumn;
            Grid gr = new Grid() { Margin = 8, RowSpacing = 8, ColumnSpacing = 12, BackgroundColor = Color.White };
            Style ButonStyle = new Style(typeof(Button))
            {
                Setters = {
                    new Setter { Property = Button.BackgroundColorProperty, Value = Color.FromHex("#eee")},
                    new Setter { Property = Button.TextColorProperty, Value = Color.Black},
                    new Setter { Property = Button.CornerRadiusProperty, Value = 0},
                    new Setter { Property = Button.FontSizeProperty, Value = 12},
                    new Setter { Property = Button.PaddingProperty, Value = 0 }
                }
            };
            // Rounds the row count up, so MaxColumn must be positive. Example: 7 values with
            // MaxColumn 3 gives 7/3 = 2, and the remainder 1 adds a row, giving 3.
            int rows = ItemSource.ItemValues.Count / maxColumn;
            rows += (ItemSource.ItemValues.Count % maxColumn == 0) ? 0 : 1;

            for (int i = 0; i < rows; i++)
            {
                gr.RowDefinitions.Add(
                    new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
            }
            for (int i = 0; i < maxColumn; i++)
            {
                gr.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
            }

            for (int i = 0; i < rows; i++)
            {
                // Counts the buttons still left for this row. Example: row 2 of 7 values at 3
                // columns gives 7 - 6 = 1 button, and j < maxColumn caps the full rows at 3.
                int currcols = ItemSource.ItemValues.Count - i * maxColumn;
                for (int j = 0; j < currcols && j < maxColumn; j++)
                {
                    // Text comes from Values in dictionary enumeration order at index
                    // i*maxColumn+j; row 1, column 2 at 3 columns gives index 5.
                    Button btn = new Button() { HeightRequest = 32, Text = ItemSource.ItemValues.Values.ToList()[i * maxColumn + j], Style = ButonStyle };
                    btn.Clicked += SelectedItem;
                    gr.Children.Add(btn, j, i);
                }
            }
            // The BoxView is input-transparent, so taps on the dimmed area reach the Tap gesture.
            var Gestures = new ViewGestures()
            {
                IsVisible = true,
                Content = new BoxView { BackgroundColor = Color.FromRgba(100, 100, 100, 200), InputTransparent = true },
                BackgroundColor = Color.Transparent
            };
            Gestures.Tap += CloseSelectItem;

            // Added before the grid panel so it covers the whole layout beneath it.
            Children.Add(Gestures,
                Constraint.RelativeToParent((parent) => { return 0; }),
                Constraint.RelativeToParent((parent) => { return 0; }),
                Constraint.RelativeToParent((parent) => { return parent.Width; }),
                Constraint.RelativeToParent((parent) => { return parent.Height; }));

            var gridBackLayout = new RelativeLayout() { BackgroundColor = Color.White };

            // Height is null, so the grid's own content decides the panel height while it stays
            // pinned to the top.
            gridBackLayout.Children.Add(gr,
                Constraint.RelativeToParent((parent) => { return 0; }),
                Constraint.RelativeToParent((parent) => { return 0; }),
                Constraint.RelativeToParent((parent) => { return parent.Width; }),
                null);
            Children.Add(gridBackLayout,
                Constraint.RelativeToParent((parent) => { return 0; }),
                Constraint.RelativeToParent((parent) => { return 0; }),
                Constraint.RelativeToParent((parent) => { return parent.Width; }),
                null);
        }
        /// <summary>
        /// 关闭下拉列表
        /// </summary>
        /// <param name="s"></param>
        /// <param name="e"></param>
        void CloseSelectItem(object s, EventArgs e)
        {

            var parentLayout = (CompositeSelectorLayout)Parent;

            // Hands the parent a new item carrying only the current Key, together with false.
            parentLayout.SetSelectItemLayoutEmpty(new CompositeSelectorItem() { Key = ItemSource.Key }, false);
        }
    }

    /// <summary>
    /// Carries an immutable X/Y pair.
    /// </summary>
    public class PositionEventArgs : EventArgs
    {
        public readonly double PositionX;
        public readonly double PositionY;
        public PositionEventArgs(double positionX, double positionY)
        {
            PositionX = positionX;
            PositionY = positionY;
        }
    }

    /// <summary>
    /// 用实体赋值用的类
    /// </summary>
    public class LineModel
    {
        /// <summary>
        /// Form字段名称
        /// </summary>
        public string formLabel;
        /// <summary>
        /// Form字段对应的键
        /// </summary>
        public string key;
        /// <summary>
        /// Form字段的值
        /// </summary>
        public string formValue;

        public LineModel() { }

        /// <summary>
        /// Arguments run label, value, key, which differs from the field order.
        /// </summary>
        public LineModel(string formLabel, string formValue, string key)
        {
            this.formLabel = formLabel;
            this.formValue = formValue;
            this.key = key;
        }
    }
}
