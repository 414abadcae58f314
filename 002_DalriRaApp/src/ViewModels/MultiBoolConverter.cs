/*
 * Multi-binding converter that ANDs all non-null bound values, each cast to bool. If no value is
 * non-null the result is true, and a null values array gives null.
 */
using System;
using System.Linq;
using Xamarin.Forms;

namespace DalriRa.App.ViewModels
{
    public class MultiBoolConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return values?.Where(value => value != null)
                    .Cast<bool>()
                    .Aggregate(true, (current, bValue) => current && bValue);
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            return null;
        }
    }
}
