using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DalriRa.App.Utils
{
    /// <summary>
    /// XAML {ImageResource id}: the image embedded in this assembly under the resource id
    /// (e.g. BrataLix.Images.back.png).
    /// </summary>
    [ContentProperty(nameof(Source))]
    public class ImageResourceExtension : IMarkupExtension
    {
        public string Source { get; set; }

        public object ProvideValue(IServiceProvider serviceProvider)
        {
            if (Source == null)
                return null;
            return ImageSource.FromResource(Source, typeof(ImageResourceExtension).Assembly);
        }
    }
}
