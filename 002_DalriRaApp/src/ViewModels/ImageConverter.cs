/*
 * Binding converter that turns a string into an image loaded as an embedded resource of this
 * class's own assembly; null or non-string values give null, and converting back always returns
 * null.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace DalriRa.App.ViewModels
{
    public class ImageConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            string path = value as string;
            if (path == null)
            {
                return null;
            }
            ImageSource result = ImageSource.FromResource(path, typeof(ImageConverter).Assembly);
            return result;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return null;
        }
    }
}
