/*
 * Shows one AidedNavigationItem row for each AidedNavigationDetail in a bindable
 * ObservableCollection, stacked as children of this layout. Assigning ItemsSource, by binding or
 * in code, runs OnItemsSourceChanged, which drops the current rows and builds new ones in
 * collection order from the items present at that moment.
 */
using System;
using System.Collections.Specialized;
using System.Collections.ObjectModel;
using Xamarin.Forms;
using BrataLix.ContentViews;
using DalriRa.App.Models;

namespace DalriRa.App.UIControlViews
{
    public class AidedNavigationLayout : StackLayout
    {
        /// <summary>
        /// Defaults to two-way binding. Every new value, including null, is passed to
        /// OnItemsSourceChanged.
        /// </summary>
        public static new readonly BindableProperty ItemsSourceProperty =
           BindableProperty.Create(propertyName: nameof(ItemsSource),
               returnType: typeof(ObservableCollection<AidedNavigationDetail>),
               declaringType: typeof(AidedNavigationLayout), defaultValue: null,
               defaultBindingMode: BindingMode.TwoWay,
               propertyChanged: OnItemsSourceChanged);
        public new ObservableCollection<AidedNavigationDetail> ItemsSource
        {
            get { return (ObservableCollection<AidedNavigationDetail>)GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }


        private void OnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    break;
                case NotifyCollectionChangedAction.Remove:
                    break;
            }
        }

        /// <summary>
        /// Runs after the new value is stored, so the rebuild reads the new collection through the
        /// ItemsSource getter. A rebuild never reuses rows from the previous collection.
        /// </summary>
        private static void OnItemsSourceChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var layout = (AidedNavigationLayout)bindable;
            layout.InitAidedNavigationLayout();
        }

        /// <summary>
        /// Clears first so rows do not pile up across assignments. A null collection leaves no rows.
        /// </summary>
        private void InitAidedNavigationLayout()
        {
            this.Children.Clear();
            if (ItemsSource == null)
                return;
            foreach (var data in ItemsSource)
            {
                var aidedNavigationItem = new AidedNavigationItem(data);
                this.Children.Add(aidedNavigationItem);
            }
        }
    }
}
