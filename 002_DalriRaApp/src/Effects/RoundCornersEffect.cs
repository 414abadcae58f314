/*
 * Rounded-corner routing effect whose attached CornerRadius property adds the effect to a view or
 * removes it as the radius changes.
 */
using System.Linq;
using Xamarin.Forms;

namespace DalriRa.App.Effects
{
    public class RoundCornersEffect : RoutingEffect
    {
        public RoundCornersEffect() : base("DalriRa.App.UIControlViews.RoundCornersEffect") { }

        /// <summary>
        /// The default is 0 (no rounding), so setting any positive radius, 10 included, fires the
        /// changed callback and attaches the effect.
        /// </summary>
        public static readonly BindableProperty CornerRadiusProperty = BindableProperty.CreateAttached("CornerRadius", typeof(int), typeof(RoundCornersEffect), 0, BindingMode.TwoWay, null, OnCornerRadiusChanged);

        public static int GetCornerRadius(BindableObject view) => (int)view.GetValue(CornerRadiusProperty);

        public static void SetCornerRadius(BindableObject view, int value) => view.SetValue(CornerRadiusProperty, value);

        private static void OnCornerRadiusChanged(BindableObject bindable, object oldValue, object newValue)
        {

            // Bindables that are not a View are ignored, and the radius is left stored on them.
            if (!(bindable is View view)) return;

            var cornerRadius = (int)newValue;
            // Looking for an existing instance keeps this callback from adding a second one;
            // changing 10 to 20 finds the effect and adds nothing.
            var effect = view.Effects.OfType<RoundCornersEffect>().FirstOrDefault();

            if (cornerRadius > 0 && effect == null)
                view.Effects.Add(new RoundCornersEffect());

            // A negative radius matches neither branch, so the view's effects stay as they were.
            if (cornerRadius == 0 && effect != null)
                view.Effects.Remove(effect);
        }
    }
}
