/*
 * Specializes PickerControl for PullDownListEntity lists. A typed ItemsSource forwards each new
 * list to ItemsSourceIList, and setting MetaDataType loads a list from MetaDataUtils by group and
 * type. The inherited DisplayProperty and SelectedProperty defaults read Value and Key from each
 * entity.
 */
using DalriRa.App.CommonUtils;
using DalriRa.App.Models;
using System.Collections.Generic;
using Xamarin.Forms;

namespace DalriRa.App.UIControlViews
{
    public class UserDefinedPicker : PickerControl
    {
        public List<PullDownListEntity> ItemsSource
        {
            get
            {
                return (List<PullDownListEntity>)GetValue(ItemsSourceProperty);
            }
            set
            {
                SetValue(ItemsSourceProperty, value);
            }
        }

        public string MetaDataGroup
        {
            get { return _metaDataGroup; }
            set { _metaDataGroup = value; }
        }

        public string MetaDataType
        {
            get { return _metaDataType; }
            set {
                _metaDataType = value;
                // The list is loaded only here, so MetaDataGroup must be set before MetaDataType.
                // If either is empty, nothing loads, and changing the group later does not reload.
                if(!string.IsNullOrEmpty(MetaDataGroup) && !string.IsNullOrEmpty(MetaDataType))
                    ItemsSource = MetaDataUtils.GetSurveyMetaDataByType(MetaDataGroup, MetaDataType);
            }
        }
        private string _metaDataGroup = string.Empty;
        private string _metaDataType = string.Empty;


        public static BindableProperty ItemsSourceProperty = BindableProperty.Create(
            propertyName: nameof(ItemsSource),
            returnType: typeof(List<PullDownListEntity>),
            declaringType: typeof(UserDefinedPicker),
            defaultValue: default(List<PullDownListEntity>),
            defaultBindingMode: BindingMode.TwoWay,
            propertyChanged: OnItemsSourceChanged);

        private static void OnItemsSourceChanged(BindableObject bindable, object oldValue, object newValue)
        {
            UserDefinedPicker control = (UserDefinedPicker)bindable;
            control.ItemsSourceIList = (List<PullDownListEntity>)newValue;
        }
    }
}
