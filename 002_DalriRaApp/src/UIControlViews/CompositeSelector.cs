/*
 * Builds a filter bar: a row of equal-width header cells, one per CompositeSelectorItem, above one
 * shared SelectItemLayout that shows the choices of the header last tapped. Assigning ItemSource
 * on CompositeSelectorLayout puts an "All" entry first in every item's values and rebuilds all
 * children. Each SelectConditionLayout header opens or closes the shared SelectItemLayout and
 * calls back into its parent to set the arrow images. The parent keeps SelectedItem, a map from
 * item key to chosen value key that never holds "All", and reports changes through
 * SelectionChangedEventHandler. SetSelectItems and Clear restore or reset the headers from outside
 * without raising that event.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;

namespace DalriRa.App.UIControlViews
{
    /// <summary>
    /// Raised by CompositeSelectorLayout.SelectionChanged; oldValue is "All" when the key had no
    /// entry before, and newValue is "All" when the selection was removed.
    /// </summary>
    public class SelectionChangedEventArgs : EventArgs
    {
        public string key;
        public string newValue;
        public string oldValue;
        public SelectionChangedEventArgs(string key, string newValue, string oldValue)
        {
            this.key = key;
            this.newValue = newValue;
            this.oldValue = oldValue;
        }
    }

    /// <summary>
    /// SelectConditionLayout compares SelectItem with the display text of the "All" entry and
    /// writes it straight into its label, so it is handled as display text, not as a value key.
    /// </summary>
    public class SelectItemEventArgs : EventArgs
    {
        public string key;
        public string SelectItem { get; }
        public SelectItemEventArgs(string key, string selectItem)
        {
            this.key = key;
            SelectItem = selectItem;
        }
    }

    /// <summary>
    /// One selectable column; ItemValues maps a stored value key to the text shown for it, and the
    /// header shows ItemDiplayName until a choice other than "All" is made.
    /// </summary>
    public class CompositeSelectorItem
    {
        public string Key { get; set; }
        public string ItemDiplayName { get; set; }
        public Dictionary<string, string> ItemValues { get; set; }
        public int OrderIndex { get; set; }
        public int MaxColumn { get; set; }
        /// <summary>
        /// An empty instance, with null Key and ItemValues, is what the layouts assign to
        /// SelectItemLayout.ItemSource to mean that no column is open.
        /// </summary>
        public CompositeSelectorItem(){}
        public CompositeSelectorItem(string key, string itemDiplayName, int orderIndex, int maxColumn,Dictionary<string, string> itemValues)
        {
            Key = key;
            ItemDiplayName = itemDiplayName;
            ItemValues = itemValues;
            OrderIndex = orderIndex;
            MaxColumn = maxColumn;
        }
    }

    public class CompositeSelectorLayout : RelativeLayout
    {
        public static BindableProperty ItemsSourceProperty =
            BindableProperty.Create("ItemSource", typeof(List<CompositeSelectorItem>), typeof(CompositeSelectorLayout), default(List<CompositeSelectorItem>), defaultBindingMode: BindingMode.TwoWay, propertyChanged: OnItemsSourceChanged);

        public List<CompositeSelectorItem> ItemSource
        {
            get { return (List<CompositeSelectorItem>)GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }

        /// <summary>
        /// Each item's ItemValues is replaced by a new dictionary that starts with "All", so the
        /// items passed in are changed in place. Dictionary.Add throws ArgumentException if an item
        /// already has an "All" key. Old headers, dividers and the old SelectItemLayout are
        /// removed, then Init resets SelectedItem to empty before InitLayout builds the new
        /// children.
        /// </summary>
        private static void OnItemsSourceChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var boxview = (CompositeSelectorLayout)bindable;
            boxview.ItemSource = (List<CompositeSelectorItem>)newValue;
            while (boxview.Children.Count > 0)
            {
                boxview.Children.RemoveAt(0);
            }
            for (int i = 0; i < boxview.ItemSource.Count; i++)
            {
                Dictionary<string,string> itemvalues = new Dictionary<string, string>();
                itemvalues.Add("All", "全部");
                foreach (var item in boxview.ItemSource[i].ItemValues)
                {
                    itemvalues.Add(item.Key, item.Value);
                }
                boxview.ItemSource[i].ItemValues = itemvalues;
            }
            boxview.Init();
            boxview.InitLayout();
        }

        public event EventHandler<SelectionChangedEventArgs> SelectionChangedEventHandler;

        public event EventHandler<EventArgs> ClearSelectItemHandler;

        protected virtual void RaiseSelectionChangedHandler(string key, string value, string oldValue)
        {
            SelectionChangedEventHandler?.Invoke(this, new SelectionChangedEventArgs(key, value, oldValue));
        }

        protected virtual void RaiseClearSelectItemHandler()
        {
            ClearSelectItemHandler?.Invoke(this, new EventArgs());
        }

        /// <summary>
        /// Keys whose choice is "All" are absent rather than stored; SetSelectItems replaces this
        /// with the caller's dictionary object.
        /// </summary>
        public Dictionary<string, string> SelectedItem;
        /// <summary>
        /// selectConditionList holds the headers in ItemSource order; selectItemLayout is the
        /// single drop-down that all headers share.
        /// </summary>
        public List<SelectConditionLayout> selectConditionList;
        public SelectItemLayout selectItemLayout;

        /// <summary>
        /// Example: with SelectedItem {size: M}, SelectionChanged("size", "All") removes the entry
        /// and raises key size, new All, old M; SelectionChanged("color", "Red") adds color and
        /// raises old All. Every arrow is turned down before the event is raised.
        /// </summary>
        public void SelectionChanged(string key, string value)
        {
            string oldValue = "All";
            if (SelectedItem.Keys.Contains(key))
            {
                oldValue = SelectedItem[key];
                SelectedItem.Remove(key);
            }
            if (value != "All")
            {
                SelectedItem.Add(key, value);
            }
            SetArrowImage(key, false);
            this.RaiseSelectionChangedHandler(key, value, oldValue);
        }

        private void Init()
        {
            this.InputTransparent = false;
            SelectedItem = new Dictionary<string, string>();
        }

        /// <summary>
        /// The arrow points up only on the header whose key matches, and only when IsArrowUp is
        /// true; every other header, or all headers when it is false, gets a down arrow.
        /// </summary>
        private void SetArrowImage(string key,bool IsArrowUp)
        {
            foreach (var condition in selectConditionList)
            {
                if(condition.ItemSource.Key != key || IsArrowUp == false)
                {
                    condition.IsArrowUp = false;
                }
                else
                {
                    condition.IsArrowUp = true;
                }
            }
        }

        /// <summary>
        /// Uses the key of the item the shared SelectItemLayout currently holds. With true that
        /// header's arrow goes up and the drop-down keeps its item; with false all arrows go down
        /// and the drop-down gets an empty item.
        /// </summary>
        public void SetSelectItemLayoutEmpty(CompositeSelectorItem itemSource, bool IsArrowUp)
        {
            SetArrowImage(selectItemLayout.ItemSource.Key, IsArrowUp);
            if(!IsArrowUp)selectItemLayout.ItemSource = new CompositeSelectorItem();
        }

        /// <summary>
        /// An empty dictionary resets everything through Clear. Otherwise the dictionary is kept by
        /// reference and each header's label shows the display text whose value key matches. E.g.
        /// {size: M} shows M's text on the size header and display names on the rest. No
        /// SelectionChanged event is raised.
        /// </summary>
        public void SetSelectItems(Dictionary<string,string> selectItems)
        {
            if(selectItems.Count<1)
            {
                Clear();
                return;
            }
            this.SelectedItem = selectItems;
            foreach (SelectConditionLayout condition in selectConditionList)
            {
                // A stored value key that matches none of the header's ItemValues leaves the label
                // as it was.
                if (SelectedItem.Keys.Contains(condition.ItemSource.Key))
                {
                    foreach (var item in condition.ItemSource.ItemValues)
                    {
                        // The caption shows the display text paired with the stored value key.
                        // Columns with no entry show their own name again.
                        if (item.Key == selectItems[condition.ItemSource.Key]) condition.label.Text = item.Value;
                    }
                }
                else
                {
                    condition.label.Text = condition.ItemSource.ItemDiplayName;
                }
            }
            this.CloseSelectItem();
        }

        /// <summary>
        /// CloseSelectItem runs first because it works on the old header list and SelectItemLayout,
        /// which InitLayout replaces. The headers are rebuilt from the same ItemSource, so their
        /// labels return to display names.
        /// </summary>
        public void Clear()
        {
            CloseSelectItem();
            Init();
            this.Children.Clear();
            InitLayout();
            this.RaiseClearSelectItemHandler();
        }

        /// <summary>
        /// The empty item no longer matches any header's ItemSource by reference, so the next tap
        /// on any header opens it.
        /// </summary>
        public void CloseSelectItem()
        {
            foreach (var condition in selectConditionList)
            {
                condition.IsArrowUp = false;
            }
            selectItemLayout.ItemSource = new CompositeSelectorItem();
        }

        /// <summary>
        /// The shared SelectItemLayout is created first because every header takes it in its
        /// constructor and subscribes to its SelectItemHandler when its ItemSource is set.
        /// </summary>
        private void InitLayout()
        {
            selectConditionList = new List<SelectConditionLayout>();
            selectItemLayout = new SelectItemLayout();
            // selectItemLayout.Height is read once, when this constraint is built and before the
            // view has been laid out, so the y offset is fixed at that moment.
            this.Children.Add(selectItemLayout,
                Constraint.Constant(0),
                Constraint.Constant(40-selectItemLayout.Height),
                Constraint.RelativeToParent((parent) =>
                {
                    return parent.Width;
                }));
            var ItemSourceCount = this.ItemSource.Count;
            for (int i = 0; i < ItemSourceCount; i++)
            {
                SelectConditionLayout selectCondition = new SelectConditionLayout(this.selectItemLayout);
                selectCondition.ItemSource = this.ItemSource[i];
                // tempi copies i because a for loop shares one variable across iterations; each
                // constraint lambda runs at every layout pass and must keep its own index.
                var tempi = i;
                this.Children.Add(selectCondition,
                    Constraint.RelativeToParent((parent) =>
                    {
                        // With width 360 and three items, headers start at 0, 120 and 240 and are
                        // 119 wide, leaving a one-unit gap that the grey divider fills at x 120
                        // and 240.
                        return parent.Width / ItemSourceCount * tempi;
                    }),
                    Constraint.Constant(0),
                    Constraint.RelativeToParent((parent) =>
                    {
                        return parent.Width / ItemSourceCount - 1;
                    }),
                    Constraint.Constant(40));
                selectConditionList.Add(selectCondition);
                // Dividers go only between headers, none after the last.
                if(tempi < ItemSourceCount-1)
                {
                    this.Children.Add(new BoxView() { BackgroundColor = Color.FromHex("#E6E6E6") },
                    Constraint.RelativeToParent((parent) =>
                    {
                        return parent.Width / ItemSourceCount*(tempi+1);
                    }),
                    Constraint.Constant(0),
                    Constraint.Constant(1),
                    Constraint.Constant(40));
                }
                 
                // A full-width grey line under the header row, at y 40.
                this.Children.Add(new BoxView() { BackgroundColor = Color.FromHex("#E6E6E6") },
                    Constraint.RelativeToParent((parent) =>
                    {
                        return 0;
                    }),
                    Constraint.Constant(40),
                    Constraint.RelativeToParent((parent) =>
                    {
                        return parent.Width;
                    }),
                    Constraint.Constant(1));
            }
            
        }
    }

    /// <summary>
    /// One header cell: a label and an arrow image, covered by a transparent button. It needs the
    /// shared SelectItemLayout in its constructor and builds its content only when ItemSource is
    /// assigned.
    /// </summary>
    public class SelectConditionLayout : RelativeLayout
    {
        public static BindableProperty ItemsSourceProperty =
            BindableProperty.Create("ItemSource", typeof(CompositeSelectorItem), typeof(SelectConditionLayout), default(CompositeSelectorItem), defaultBindingMode: BindingMode.TwoWay, propertyChanged: OnItemsSourceChanged);

        public CompositeSelectorItem ItemSource
        {
            get { return (CompositeSelectorItem)GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }

        /// <summary>
        /// Each assignment clears the children, adds SelectedItemChanged to the shared layout's
        /// SelectItemHandler through Init, and rebuilds label, arrow and button.
        /// </summary>
        private static void OnItemsSourceChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var boxview = (SelectConditionLayout)bindable;
            boxview.ItemSource = (CompositeSelectorItem)newValue;
            while (boxview.Children.Count > 0)
            {
                boxview.Children.RemoveAt(0);
            }
            boxview.Init();
            boxview.InitLayout();
        }

        /// <summary>
        /// Every header is subscribed to the same SelectItemHandler, so each runs this for one
        /// pick. Only the header with the matching key relabels, and choosing "All" restores its
        /// display name. Every header then calls CloseSelect(false), which turns all arrows down
        /// and empties the drop-down.
        /// </summary>
        private void SelectedItemChanged(object sender, SelectItemEventArgs args)
        {
            if (this.ItemSource.Key == args.key)
            {
                var key = args.SelectItem;
                if (args.SelectItem == ItemSource.ItemValues["All"])
                    key = ItemSource.ItemDiplayName;
                this.label.Text = key;
            }
            this.CloseSelect(false);
        }

        private void Init()
        {
            selectItemLayout.SelectItemHandler += this.SelectedItemChanged;
        }

        public bool isArrowUp = false;
        public bool IsArrowUp
        {
            get { return isArrowUp; }
            set
            {
                // Returning on an unchanged value keeps the arrow image from being reloaded from
                // the embedded resource.
                if (isArrowUp == value)
                    return;
                isArrowUp = value;
                if (isArrowUp) arrow.Source = ImageSource.FromResource("BrataLix.Images.arrowup.png");
                else arrow.Source = ImageSource.FromResource("BrataLix.Images.arrowdown.png");
            }
        }
        public Label label;
        public Image arrow;
        public Button button;

        public SelectItemLayout selectItemLayout;

        public SelectConditionLayout(SelectItemLayout selectItemLayout)
        {
            this.selectItemLayout = selectItemLayout;
        }

        /// <summary>
        /// The button is added after the stack and covers the same full-width, 40-high area, so
        /// taps on the label or the arrow reach ItemChanged.
        /// </summary>
        private void InitLayout()
        {
            this.BackgroundColor = Color.White;
            this.HeightRequest = 40;
            var stackContent = new StackLayout { HeightRequest = 40, Spacing = 10, Orientation = StackOrientation.Horizontal, VerticalOptions = LayoutOptions.Center };
            this.label = new Label() { Text = ItemSource.ItemDiplayName, HorizontalOptions = LayoutOptions.Start, VerticalTextAlignment = TextAlignment.Center ,TextColor = Color.Black};
            stackContent.Children.Add(this.label);
            this.arrow = new Image { HeightRequest = 12, WidthRequest = 16, Source = ImageSource.FromResource("BrataLix.Images.arrowdown.png") };
            stackContent.Children.Add(this.arrow);

            var stack = new StackLayout() { HorizontalOptions = LayoutOptions.Center, Orientation = StackOrientation.Vertical };
            stack.Children.Add(stackContent);
            this.Children.Add(stack,
                Constraint.RelativeToParent((parent) =>
                {
                    return 0;
                }),
                Constraint.RelativeToParent((parent) =>
                {
                    return 0;
                }),
                Constraint.RelativeToParent((parent) =>
                {
                    return 1*parent.Width;
                }),
                Constraint.Constant(40));
            this.button = new Button { BackgroundColor = Color.FromHex("#0000") };
            this.button.Clicked += ItemChanged;
            this.Children.Add(button,
                    Constraint.RelativeToParent((parent) =>
                    {
                        return 0;
                    }),
                    Constraint.RelativeToParent((parent) =>
                    {
                        return 0;
                    }),
                    Constraint.RelativeToParent((parent) =>
                    {
                        return 1 * parent.Width;
                    }),
                    Constraint.Constant(40));
        }

        /// <summary>
        /// The comparison is by reference: tapping the header whose item the drop-down already
        /// holds closes it. Otherwise the drop-down takes this item, and CloseSelect(true) raises
        /// this arrow, lowers the others and leaves the item in place.
        /// </summary>
        private void ItemChanged(object sender, EventArgs e)
        {
            if (selectItemLayout.ItemSource == this.ItemSource)
            {
                CloseSelect(false);
            }
            else
            {
                selectItemLayout.ItemSource = this.ItemSource;
                CloseSelect(true);
            }
        }

        /// <summary>
        /// The cast needs this header's Parent to be a CompositeSelectorLayout, as that layout's
        /// InitLayout arranges; arrow state and emptying the drop-down are left to it.
        /// </summary>
        private void CloseSelect(bool IsArrowUp)
        {
            var rootLayout = (CompositeSelectorLayout)this.Parent;
            rootLayout.SetSelectItemLayoutEmpty(new CompositeSelectorItem() { Key = this.ItemSource.Key }, IsArrowUp);
        }
    }
}
