/*
 * Declares an attached bool IsTriggered property for each effect type T, two-way and false by
 * default, with typed set and get helpers.
 */
using Xamarin.Forms;

namespace DalriRa.App.Effects
{
    public static class EffectShared<T> where T : RoutingEffectBase
    {
        /// <summary>
        /// Each closed EffectShared&lt;T&gt; has its own static field, so each effect type T
        /// registers a distinct property.
        /// </summary>
        public static readonly BindableProperty IsTriggeredProperty = BindableProperty.CreateAttached("IsTriggered", typeof(bool), typeof(EffectShared<T>), false, BindingMode.TwoWay);

        public static void SetIsTriggered(BindableObject view, bool value)
        {
            view.SetValue(IsTriggeredProperty, value);
        }

        public static bool GetIsTriggered(BindableObject view)
        {
            return (bool)view.GetValue(IsTriggeredProperty);
        }
    }

}
