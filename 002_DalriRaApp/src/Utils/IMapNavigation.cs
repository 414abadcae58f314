/*
 * Starts navigation for the given mapType using a NavigationParam.
 */
namespace DalriRa.App.Utils
{
    public interface IMapNavigation
    {
        void StartNavigation(string mapType, NavigationParam naviModel);
    }
}
