/*
 * Looks up IShareFile from DependencyService on each call without caching it; the result is null
 * when nothing is registered.
 */
using Xamarin.Forms;

namespace DalriRa.App.Utils
{
    public static class CrossShareFile
    {
        public static IShareFile Instance()
        {
            return DependencyService.Get<IShareFile>();
        }
    }
}
