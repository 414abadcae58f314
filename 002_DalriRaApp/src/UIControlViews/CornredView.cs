/*
 * Declares a view that carries a border color, width and radius as two-way bindable properties,
 * with no drawing of its own. The defaults are a fully transparent color (alpha 0), a width of 1
 * and a radius of 0.
 */
using Xamarin.Forms;
namespace DalriRa.App.UIControlViews
{
    public class CornredView : View
    {
        public static readonly BindableProperty BorderColorProperty =
            BindableProperty.Create("BorderColor", typeof(Color), typeof(CornredView), Color.FromRgba(1, 1, 1, 0),
                BindingMode.TwoWay);

        /// <summary>
        /// Width and radius are ints, so fractional values cannot be bound.
        /// </summary>
        public static readonly BindableProperty BorderWidthProperty =
            BindableProperty.Create("BorderWidth", typeof(int), typeof(CornredView), 1,
                BindingMode.TwoWay);

        public static readonly BindableProperty BorderRadiusProperty =
            BindableProperty.Create("BorderRadius", typeof(int), typeof(CornredView), 0,
                BindingMode.TwoWay);

        public Color BorderColor
        {
            get { return (Color) GetValue(BorderColorProperty); }
            set { SetValue(BorderColorProperty, value); }
        }

        public int BorderWidth
        {
            get { return (int) GetValue(BorderWidthProperty); }
            set { SetValue(BorderWidthProperty, value); }
        }

        public int BorderRadius
        {
            get { return (int) GetValue(BorderRadiusProperty); }
            set { SetValue(BorderRadiusProperty, value); }
        }
    }
}
