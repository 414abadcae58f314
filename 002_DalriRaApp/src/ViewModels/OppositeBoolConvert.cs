/*
 * Binding converter that negates a boolean and passes null through as null; converting back is not
 * implemented and throws.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace DalriRa.App.ViewModels
{
    public class OppositeBoolConvert : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null)
                return null;
            // Any non-null value that is not a bool makes this unboxing cast throw.
            bool temp = (bool)value;
            return !temp;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
