/*
 * Binding converter that reformats a date string as yyyy-MM-dd; null input or text that
 * DateTime.TryParse rejects gives null, and converting back always returns null.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace DalriRa.App.ViewModels
{
    public class DateFormatConvert : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null)
                return null;
            // Any non-null value must be a string, or this cast throws.
            string dateStr = (string)value;
            DateTime temp;
            if (DateTime.TryParse(dateStr, out temp))
            {
                return temp.ToString("yyyy-MM-dd");
            }
            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return null;
        }
    }
}
