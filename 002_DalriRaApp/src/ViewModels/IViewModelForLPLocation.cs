/*
 * View models implementing this take one coordinate update at a time.
 */
using Xamarin.Forms.CaltadexMap;

namespace DalriRa.App.ViewModels
{
    public interface IViewModelForLPLocation
    {
        void UpdateCoordinateForLPLocation(Coordinate coordinate);
    }
}
