using Xamarin.Forms;

namespace DalriRa.App.Effects
{
    /// <summary>
    /// The border a view with the "DalriRa.App.UIControlViews.BorderEffect" effect draws: its
    /// colour, width and corner radius, read by the platform effect.
    /// </summary>
    public static class BorderEffect
    {
        public static readonly BindableProperty ColorProperty = BindableProperty.CreateAttached("Color", typeof(Color), typeof(BorderEffect), Color.Default);
        public static readonly BindableProperty WidthProperty = BindableProperty.CreateAttached("Width", typeof(double), typeof(BorderEffect), 0.0);
        public static readonly BindableProperty RadiusProperty = BindableProperty.CreateAttached("Radius", typeof(double), typeof(BorderEffect), 0.0);

        public static void SetColor(BindableObject view, Color value) => view.SetValue(ColorProperty, value);

        public static void SetWidth(BindableObject view, double value) => view.SetValue(WidthProperty, value);

        public static void SetRadius(BindableObject view, double value) => view.SetValue(RadiusProperty, value);
    }
}
