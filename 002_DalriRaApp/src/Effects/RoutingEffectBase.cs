using Xamarin.Forms;

namespace DalriRa.App.Effects
{
    /// <summary>
    /// Base of the app's routing effects; the id names the platform effect it resolves to.
    /// </summary>
    public abstract class RoutingEffectBase : RoutingEffect
    {
        protected RoutingEffectBase(string effectId) : base(effectId)
        {
        }
    }
}
