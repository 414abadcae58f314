/*
 * Multi-binding converter over three bools: data synced, check work finished and a reformed flag.
 * Fewer or more than three values, or any null value, gives null. If the flag is false the result
 * is false; if it is true the result is the AND of the first two.
 */
using DalriRa.App.Constant;
using System;
using Xamarin.Forms;

namespace DalriRa.App.ViewModels
{
    public class SyncStateConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (!(values != null && values.Length == 3 && values[0] != null && values[1] != null && values[2] != null))
            {
                return null;
            }
              
            bool isSyncData = (bool)values[0];
            bool isFinishCheckWork = (bool)values[1];
            ReformFlagEnum reformFlagEnum = (bool)values[2] ? ReformFlagEnum.Reformed :
                                                                    ReformFlagEnum.Normal;
            switch (reformFlagEnum)
            {
                case ReformFlagEnum.Reformed:
                    return isSyncData && isFinishCheckWork;
                case ReformFlagEnum.Normal:
                    return false;
                // Not reached with the two-way mapping above; it gives true only for an enum value
                // other than Reformed or Normal.
                default:
                    return true;

            }
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            return null;
        }
    }
}
