/*
 * Routing effect that is identified by a fixed string and has no properties of its own.
 */
using Xamarin.Forms;

namespace DalriRa.App.Effects
{
    public class SearchBarEffect : RoutingEffect
    {
        public SearchBarEffect() : base("DalriRa.App.UIControlViews.SearchBarEffect") { }
    }
}
