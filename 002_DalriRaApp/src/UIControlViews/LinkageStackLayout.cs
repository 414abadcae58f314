/*
 * Builds a vertical form of cascading pickers, one LinkageRelativeLayout row for each
 * LinkageModel. A row whose options name another row's type in ParentCode offers only the options
 * whose ParentValue matches that row's selected key. Assigning ItemsSource rebuilds all rows, and
 * each row takes its starting options from rows built before it. A choice in either picker raises
 * SelectedItemEventHandler and refilters dependent rows from the second row on. ItemsData pushes
 * saved values into the pickers, and SetItemsData copies selections back out. The rebuild reads
 * isShowPartingLine and IsEnabled, so set those before ItemsSource.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DalriRa.App.Models;
using Xamarin.Forms;

namespace DalriRa.App.UIControlViews
{
    public class LinkageStackLayout : StackLayout
    {
        /// <summary>
        /// Typed as a plain List, so adding or removing items does not touch the rows. The rows are
        /// rebuilt when a different list is assigned.
        /// </summary>
        public static new readonly BindableProperty ItemsSourceProperty =
            BindableProperty.Create(propertyName: nameof(ItemsSource),
                returnType: typeof(List<LinkageModel>),
                declaringType: typeof(LinkageStackLayout), defaultValue: null,
                defaultBindingMode: BindingMode.TwoWay,
                propertyChanged: OnItemsSourceChanged);

        /// <summary>
        /// Saved selections keyed by row Key, which is the model's pickerKey.formValue. A new value
        /// is applied to the rows that already exist, so assign it after ItemsSource.
        /// </summary>
        public static new readonly BindableProperty ItemsDataProperty =
            BindableProperty.Create(propertyName: nameof(ItemsData),
                returnType: typeof(Dictionary<string, string>),
                declaringType: typeof(LinkageStackLayout), defaultValue: null,
                defaultBindingMode: BindingMode.TwoWay,
                propertyChanged: OnItemsDataChanged);

        public new List<LinkageModel> ItemsSource
        {
            get { return (List<LinkageModel>) GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }

        public new Dictionary<string, string> ItemsData
        {
            get { return (Dictionary<string, string>) GetValue(ItemsDataProperty); }
            set { SetValue(ItemsDataProperty, value); }
        }

        /// <summary>
        /// Read only while rows are built. When it is true, the first row alone is built with the
        /// parting-line flag.
        /// </summary>
        public bool isShowPartingLine = false;

        /// <summary>
        /// A public delegate field, not an event. It is invoked with a null sender, so handlers
        /// tell layouts apart by the number in SelectItemChangedEventArgs.
        /// </summary>
        public EventHandler<SelectItemChangedEventArgs> SelectedItemEventHandler;
        public int number;
        public LinkageStackLayout(int number)
        {
            this.number = number;
            Orientation = StackOrientation.Vertical;
            Spacing = 0;
        }

        /// <summary>
        /// Each row runs GetPickerSource before it is added to Children, so a row can take its
        /// starting options only from a parent row earlier in the list. Both pickers on every row
        /// get handlers, whichever one is visible. The enabled state is fixed here: with IsEnabled
        /// true and isEdit false, the plain picker is disabled and drawn gray.
        /// </summary>
        private static void OnItemsSourceChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var layout = (LinkageStackLayout) bindable;
            layout.ItemsSource = (List<LinkageModel>) newValue;
            layout.Children.Clear();
            for (int i = 0; i < layout.ItemsSource.Count; i++)
            {
                var model = layout.ItemsSource[i];
                var pickewLayout = GetLinkageRelativeLayout((i == 0 && layout.isShowPartingLine), model);
                layout.GetPickerSource(pickewLayout);
                if (model.isSearchPicker)
                {
                    pickewLayout.stackItemLayout.searchPicker.IsVisible = true;
                    pickewLayout.stackItemLayout.picker.IsVisible = false;
                }

                pickewLayout.stackItemLayout.picker.SelectedIndexChanged += layout.SelectedItemChanged;
                pickewLayout.stackItemLayout.picker.IsEnabled = layout.IsEnabled && layout.ItemsSource[i].isEdit;
                pickewLayout.stackItemLayout.picker.TextColor =
                    pickewLayout.stackItemLayout.picker.IsEnabled ? Color.Black : Color.Gray;

                pickewLayout.stackItemLayout.searchPicker.SelectedIndexChanged +=
                    layout.AnotherCustomPickerSelectedItemChanged;
                pickewLayout.stackItemLayout.searchPicker.IsEnabled = layout.IsEnabled && model.isEdit;
                pickewLayout.image.IsVisible = layout.IsEnabled;
                pickewLayout.IsVisible = model.isVisible;
                layout.Children.Add(pickewLayout);
            }
        }

        /// <summary>
        /// Handles a choice in a row's plain picker. picker.Parent.Parent is the row, because the
        /// picker sits in a StackItemLayout inside a LinkageRelativeLayout. Example: the changed
        /// row has type "prov" and a later row's options have ParentCode "prov". Picking key "A"
        /// narrows that later row to options with ParentValue "A" and selects its first one.
        /// </summary>
        private void SelectedItemChanged(object sender, EventArgs e)
        {
            var picker = (UserDefinedPicker) sender;
            var parentLayout = (LinkageRelativeLayout) picker.Parent.Parent;
            RaiseSelectItemEventHandler(parentLayout.Key, picker.SelectedItem);
            int selectedIndex = picker.SelectedIndex;
            // With nothing selected, the first option drives the filtering; an empty option list
            // gives no key, so its dependent rows get no options.
            if (selectedIndex == -1)
                selectedIndex = 0;
            string selectedKey = picker.ItemsSource.Count > 0 ? picker.ItemsSource[selectedIndex].Key : null;
            // Row 0 is never refiltered. Children and ItemsSource are matched index by index,
            // which holds because the rebuild adds one row per model in order. The third row is
            // passed over when its model has no options.
            for (int i = 1; i < Children.Count; i++)
            {
                if (i == 2 && ItemsSource[i].pickerScoure.Count == 0)
                {
                    continue;
                }

                LinkageRelativeLayout layout = (LinkageRelativeLayout) Children[i];
                LinkageModel model = this.ItemsSource.Find(x => x.pickerKey.formValue == layout.Key);
                // Only the first option's ParentCode is checked, so every option in a row is
                // expected to share one parent. The row's full options are checked, so a row
                // filtered down to no options is filled again by a later choice.
                if (model.pickerScoure.Count > 0 &&
                    model.pickerScoure[0].ParentCode == parentLayout.type)
                {
                    layout.stackItemLayout.picker.ItemsSource =
                        model.pickerScoure.FindAll(x =>
                            x.ParentCode == parentLayout.type && x.ParentValue == selectedKey);
                    layout.stackItemLayout.picker.SelectedIndex = 0;
                    if (model.isSearchPicker)
                    {
                        layout.stackItemLayout.searchPicker.ItemsSource = layout.stackItemLayout.picker.ItemsSource;
                        // The search picker keeps its current key if that key is still among the
                        // filtered options. Otherwise it takes the first option's key, or null
                        // when none remain.
                        string matchedKey = layout.stackItemLayout.searchPicker.ItemsSource?.FirstOrDefault(x =>
                            x.Key == layout.stackItemLayout.searchPicker.SelectedItem)?.Key;
                        layout.stackItemLayout.searchPicker.SelectedItem = !string.IsNullOrEmpty(matchedKey)
                            ? matchedKey
                            : layout.stackItemLayout.searchPicker.ItemsSource?.FirstOrDefault()?.Key;
                    }
                }
            }
        }

        private void RaiseSelectItemEventHandler(string key, string value)
        {
            if (SelectedItemEventHandler != null)
                SelectedItemEventHandler(null, new SelectItemChangedEventArgs(number, key, value));
        }

        /// <summary>
        /// Runs the same cascade for a row's search picker, with two differences. A null option
        /// list gives a null key. The dependent test reads the row's current, already filtered
        /// plain-picker options rather than the model's full list, so this handler does not refill
        /// a row filtered down to none.
        /// </summary>
        private void AnotherCustomPickerSelectedItemChanged(object sender, EventArgs e)
        {
            var picker = (AnotherCustomPicker) sender;
            var parentLayout = (LinkageRelativeLayout) picker.Parent.Parent;
            RaiseSelectItemEventHandler(parentLayout.Key, picker.SelectedItem);
            int selectedIndex = picker.SelectedIndex;
            if (selectedIndex == -1)
                selectedIndex = 0;
            string selectedKey = picker.ItemsSource?.Count > 0 ? picker.ItemsSource[selectedIndex].Key : null;
            for (int i = 1; i < Children.Count; i++)
            {
                if (i == 2 && ItemsSource[i].pickerScoure.Count == 0)
                {
                    continue;
                }

                LinkageRelativeLayout layout = (LinkageRelativeLayout) Children[i];
                if (layout.stackItemLayout.picker.ItemsSource.Count > 0 &&
                    layout.stackItemLayout.picker.ItemsSource[0] != null &&
                    layout.stackItemLayout.picker.ItemsSource[0].ParentCode == parentLayout.type)
                {
                    LinkageModel model = this.ItemsSource.Find(x => x.pickerKey.formValue == layout.Key);
                    layout.stackItemLayout.picker.ItemsSource =
                        model.pickerScoure.FindAll(x =>
                            x.ParentCode == parentLayout.type && x.ParentValue == selectedKey);
                    layout.stackItemLayout.picker.SelectedIndex = 0;
                    if (model.isSearchPicker)
                    {
                        layout.stackItemLayout.searchPicker.ItemsSource = layout.stackItemLayout.picker.ItemsSource;
                        string matchedKey = layout.stackItemLayout.searchPicker.ItemsSource?.FirstOrDefault(x =>
                            x.Key == layout.stackItemLayout.searchPicker.SelectedItem)?.Key;
                        layout.stackItemLayout.searchPicker.SelectedItem = !string.IsNullOrEmpty(matchedKey)
                            ? matchedKey
                            : layout.stackItemLayout.searchPicker.ItemsSource?.FirstOrDefault()?.Key;
                    }
                }
            }
        }

        /// <summary>
        /// Applies saved values to every row, including the first. When a row's Key is in
        /// ItemsData, that value becomes the selected item of both pickers. A selection missing
        /// from a picker's current options is then cleared. For example, if a row is filtered to
        /// "X" and "Y", a saved "Z" becomes null.
        /// </summary>
        private static void OnItemsDataChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var layout = (LinkageStackLayout) bindable;
            layout.ItemsData = (Dictionary<string, string>) newValue;
            foreach (View view in layout.Children)
            {
                LinkageRelativeLayout relativeLayout = (LinkageRelativeLayout) view;
                if (layout.ItemsData.Keys.Contains(relativeLayout.Key))
                {
                    relativeLayout.stackItemLayout.picker.SelectedItem = layout.ItemsData
                        .First(x => x.Key == relativeLayout.Key).Value;
                    relativeLayout.stackItemLayout.searchPicker.SelectedItem = layout.ItemsData
                        .First(x => x.Key == relativeLayout.Key).Value;
                }

                if (!relativeLayout.stackItemLayout.picker.ItemsSource
                    .Select(x => x.Key).ToList()
                    .Contains(relativeLayout.stackItemLayout.picker.SelectedItem))
                {
                    relativeLayout.stackItemLayout.picker.SelectedItem = null;
                }

                if (!relativeLayout.stackItemLayout.searchPicker.ItemsSource
                    .Select(x => x.Key).ToList()
                    .Contains(relativeLayout.stackItemLayout.searchPicker.SelectedItem))
                {
                    relativeLayout.stackItemLayout.searchPicker.SelectedItem = null;
                }

                if (relativeLayout.stackItemLayout.picker.SelectedIndex == -1 &&
                    relativeLayout.stackItemLayout.picker.SelectedItem != null)
                {
                    relativeLayout.stackItemLayout.picker.SelectedIndex = 0;
                }

                if (relativeLayout.stackItemLayout.searchPicker.SelectedIndex == -1 &&
                    relativeLayout.stackItemLayout.searchPicker.SelectedItem != null)
                {
                    relativeLayout.stackItemLayout.searchPicker.SelectedIndex = 0;
                }
            }
        }

        //将模型实例化
        private static LinkageRelativeLayout GetLinkageRelativeLayout(bool falg, LinkageModel linkageModel)
        {
            // Key (pickerKey.formValue) is what ItemsData, SetItemsData and the model lookups
            // match on. Type (pickerKey.key) is what dependent rows name in ParentCode.
            LinkageRelativeLayout linkageRelativeLayout = new LinkageRelativeLayout(falg);
            linkageRelativeLayout.stackItemLayout.label.Text = linkageModel.pickerKey.formLabel;
            linkageRelativeLayout.Key = linkageModel.pickerKey.formValue;
            linkageRelativeLayout.type = linkageModel.pickerKey.key;
            return linkageRelativeLayout;
        }

        /// <summary>
        /// Gives the row its model's full options; Find takes the first model with that Key. When
        /// the first option names a ParentCode, an already added row of that type narrows the
        /// options to its selected key, or to its first option's key when nothing is selected. The
        /// search picker is narrowed the same way from the parent's search picker.
        /// </summary>
        private void GetPickerSource(LinkageRelativeLayout layout)
        {
            var model = ItemsSource.Find(x => x.pickerKey.formValue == layout.Key);
            layout.stackItemLayout.picker.ItemsSource = model.pickerScoure;
            layout.stackItemLayout.searchPicker.ItemsSource = model.pickerScoure;
            if (model.pickerScoure.Count > 0 && model.pickerScoure[0].ParentCode != null)
            {
                foreach (View child in Children)
                {
                    LinkageRelativeLayout parentLayout = (LinkageRelativeLayout) child;
                    if (parentLayout.type == model.pickerScoure[0].ParentCode)
                    {
                        int selectedIndex = parentLayout.stackItemLayout.picker.SelectedIndex;
                        if (selectedIndex == -1)
                            selectedIndex = 0;
                        string selectedKey = parentLayout.stackItemLayout.picker.ItemsSource[selectedIndex]?.Key;
                        layout.stackItemLayout.picker.ItemsSource = model.pickerScoure.FindAll(x =>
                            x.ParentCode == parentLayout.type && x.ParentValue == selectedKey);

                        if (parentLayout.type == model.pickerScoure[0].ParentCode)
                        {
                            int index = parentLayout.stackItemLayout.searchPicker.SelectedIndex;
                            if (index == -1)
                                index = 0;
                            string selectedSearchPickerKey =
                                parentLayout.stackItemLayout.searchPicker.ItemsSource[index]?.Key;
                            layout.stackItemLayout.searchPicker.ItemsSource = model.pickerScoure.FindAll(x =>
                                x.ParentCode == parentLayout.type && x.ParentValue == selectedSearchPickerKey);

                            string selectedKey2 = parentLayout.stackItemLayout.searchPicker.ItemsSource[index]?.Key;


                            layout.stackItemLayout.searchPicker.ItemsSource = model.pickerScoure.FindAll(x =>
                                x.ParentCode == parentLayout.type && x.ParentValue == selectedKey2);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Writes each row's plain-picker selection into the caller's dictionary under the row's
        /// Key, overwriting any existing entry. The first row is skipped, and so is the third when
        /// it has no options. Search pickers are not read, even on rows where the plain picker is
        /// hidden.
        /// </summary>
        public void SetItemsData(Dictionary<string, string> itemsData)
        {
            for (int i = 1; i < Children.Count; i++)
            {
                if (i == 2 && ItemsSource[i].pickerScoure.Count == 0)
                {
                    continue;
                }

                LinkageRelativeLayout layout = (LinkageRelativeLayout) Children[i];
                itemsData[layout.Key] = layout.stackItemLayout.picker.SelectedItem;
            }
        }
    }
}
