/*
 * Routing effect that passes one fixed effect identifier string to its base class.
 */
namespace DalriRa.App.Effects
{
    class BorderRoutingEffect : RoutingEffectBase
    {
        public BorderRoutingEffect()
            : base("DalriRa.App.UIControlViews.BorderEffect")
        {
        }
    }
}
