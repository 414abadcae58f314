/*
 * Value converter that negates int, float, double and decimal values in both directions, so
 * converting and then converting back restores the value. Any other type, including null, gives
 * null.
 */
using System;
using Xamarin.Forms;

namespace DalriRa.App.ViewModels
{
    /// <summary>
    /// 负正转换
    /// </summary>
    public class NegativeNumberConverter : IValueConverter
    {
        

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            switch (value)
            {
                case int intValue:
                    // Under unchecked arithmetic, negating int.MinValue wraps to itself, for
                    // example -(-2147483648) stays -2147483648.
                    return -intValue;
                case float floatValue:
                    return -floatValue;
                case double doubleValue:
                    return -doubleValue;
                case decimal decimalValue:
                    return -decimalValue;
                // Other numeric types such as long or short also fall here and give null.
                default:
                    return null;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            switch (value)
            {
                case int intValue:
                    return -intValue;
                case float floatValue:
                    return -floatValue;
                case double doubleValue:
                    return -doubleValue;
                case decimal decimalValue:
                    return -decimalValue;
                default:
                    return null;
            }
        }
    }
}
