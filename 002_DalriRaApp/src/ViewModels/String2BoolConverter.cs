/*
 * Value converter that gives true for any non-empty string other than "0". Null, non-string
 * values, the empty string and "0" give false, and converting back throws NotSupportedException.
 */
using System;
using Xamarin.Forms;

namespace DalriRa.App.ViewModels
{
    /// <summary>
    /// 字符串转bool
    /// </summary>
    public class String2BoolConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            var stringValue = value as string;
            return !String.IsNullOrEmpty(stringValue) && !("0".Equals(stringValue));
        }

        public object ConvertBack(object value, Type targetType, object parameter,
            System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
