/*
 * Extends the Xamarin Picker to show a list of arbitrary objects and to bind a string key instead
 * of an index. Each object's DisplayProperty value, read by reflection, becomes the text of a row.
 * SelectedItem holds the SelectedProperty value of the chosen object, as text. Changing the list
 * or the key sets SelectedIndex, and the Picker's SelectedIndexChanged event maps the index back
 * to a key through the row text, so the two properties keep each other in step. The Extensions
 * helpers do the reflection lookups in both directions.
 */
using DalriRa.App.Models;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using Xamarin.Forms;

namespace DalriRa.App.UIControlViews
{
    public class PickerControl : Picker
    { 
        /// <summary>
        /// Default property names read from each object: the row text comes from Value and the key
        /// from Key. Both properties must exist on every object in the list.
        /// </summary>
        private string _displayProperty = "Value";
        private string _selectedProperty = "Key";
        private float _textSize = 12f;

        public static BindableProperty ItemsSourceIListProperty = BindableProperty.Create(
            propertyName: nameof(ItemsSourceIList),
            returnType: typeof(IList),
            declaringType: typeof(PickerControl),
            defaultValue: default(IList),
            defaultBindingMode: BindingMode.TwoWay,
            propertyChanged: OnItemsSourceChanged);

        public static BindableProperty SelectedItemProperty = BindableProperty.Create(
            propertyName: nameof(SelectedItem),
            returnType: typeof(string),
            declaringType: typeof(PickerControl),
            defaultValue: default(string),
            defaultBindingMode: BindingMode.TwoWay,
            propertyChanged: OnSelectedItemChanged);

        public IList ItemsSourceIList
        {
            get
            {
                return (IList)GetValue(ItemsSourceIListProperty);
            }
            set
            {
                SetValue(ItemsSourceIListProperty, value);
            }
        }

        public string SelectedItem
        {
            get
            {
                return (string)GetValue(SelectedItemProperty);
            }
            set
            {
                SetValue(SelectedItemProperty, value);
            }
        }

        public String DisplayProperty
        {
            get { return _displayProperty; }
            set { _displayProperty = value; }
        }
        public String SelectedProperty
        { 
            get { return _selectedProperty; }
            set { _selectedProperty = value; }
        }
        public float TextSize
        {
            get { return _textSize; }
            set { _textSize = value; }
        }

        /// <summary>
        /// When true, a SelectedItem that matches no object is kept as it is instead of being reset
        /// to null.
        /// </summary>
        public bool IsNotSetItemNull { get; set; }
        
        static void OnItemsSourceChanged(BindableObject bindable, object oldValue, object newValue)
        {
            PickerControl control = (PickerControl)bindable;
            // 记录之前的值
            var oldSelectedKey = control.SelectedItem;
            // A null list is shown as an empty one: the old entries go, and with them the selection
            // and the key.
            if (control.ItemsSourceIList == null)
            {
                control.Items.Clear();
                return;
            }
            control.Items.Clear();
            for (int i = 0; i < control.ItemsSourceIList.Count; i++)
            {
                object obj = control.ItemsSourceIList[i];
                control.Items.Add(obj.GetType().GetRuntimeProperty(control.DisplayProperty).GetValue(obj).ToString());
            }
            // The old key is looked up in the new list. If it is absent, IndexOf gives -1 and the
            // picker shows no selection.
            control.SelectedIndex = control.ItemsSourceIList.IndexOf(control.SelectedProperty, oldSelectedKey);
        }

        static void OnSelectedItemChanged(BindableObject bindable, object oldValue, object newValue)
        {
            PickerControl control = (PickerControl)bindable;
            // A null list also gives -1. Example: objects with Keys "1" and "2" and SelectedItem
            // "2" give index 1; setting it raises SelectedIndexChanged, which maps row 1 back to
            // the key "2".
            var index = control.ItemsSourceIList.IndexOf(control.SelectedProperty, control.SelectedItem);
            if (control.IsNotSetItemNull && index < 0)
                return;
            control.SelectedIndex = index;
            // Without IsNotSetItemNull, an unknown key is cleared to null, so the bound value
            // can't keep a key that the list lacks.
            if (control.SelectedIndex < 0)
                control.SelectedItem = null;
        }

        public PickerControl()
        {
            SelectedIndexChanged += OnSelectedIndexChanged;
            WidthRequest = 150;
            HeightRequest = 50;
        }

        void OnSelectedIndexChanged(object sender, EventArgs eventArgs)
        {
            // Both index -1 (nothing chosen) and an index past the last row, as after Items.Clear,
            // clear the key.
            if (this.SelectedIndex < 0 || this.SelectedIndex > Items.Count - 1)
            {
                SelectedItem = null;
                return;
            }
                
            // The lookup goes by row text, so when two objects share the same display text, both
            // resolve to the first of them.
            object selectedObj = ItemsSourceIList.FindSeletedItem(DisplayProperty, Items[SelectedIndex]);
            if (selectedObj != null)
                SelectedItem = selectedObj.GetType().GetRuntimeProperty(SelectedProperty).GetValue(selectedObj).ToString();
        }
    }
    static class Extensions { 
        /// <summary>
        /// Returns the position of the first object whose property named primaryKey, as text,
        /// equals primaryValue by ordinal comparison. Returns -1 for a null list or when nothing
        /// matches.
        /// </summary>
        public static int IndexOf(this IList enumerable, string primaryKey, string primaryValue)
        {
            if (enumerable == null) 
                return -1;
            int i = 0;
            foreach (object obj in enumerable)
            {
                PropertyInfo secondary = obj.GetType().GetRuntimeProperty(primaryKey);
                if (secondary.GetValue(obj).ToString() == primaryValue)
                    return i;
                i++;
            }
            return -1;
        }
        /// <summary>
        /// Uses the same match as IndexOf but returns the object itself, or null.
        /// </summary>
        public static Object FindSeletedItem(this IList enumerable, string primaryKey, string primaryValue)
        {
            if (enumerable == null)
                return null;
            foreach (object obj in enumerable)
            {
                PropertyInfo secondary = obj.GetType().GetRuntimeProperty(primaryKey);
                if (secondary.GetValue(obj).ToString() == primaryValue)
                {
                    return obj;
                }
            }
            return null;
        }
    }

}
