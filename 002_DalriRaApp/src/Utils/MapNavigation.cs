// Stand-in for the phone's external navigation apps (百度地图 / 高德地图): the request is written to the log, no app is opened.
using DalriRa.App.Log;

namespace DalriRa.App.Utils
{
    public class MapNavigation : IMapNavigation
    {
        private static readonly ILogger Logger = LoggerFactory.GetLogger(typeof(MapNavigation));

        public void StartNavigation(string mapType, NavigationParam naviModel)
        {
            Logger.Logger_Info($"navigation {mapType}: ({naviModel.OriginLat},{naviModel.OriginLng}) -> ({naviModel.DestLat},{naviModel.DestLng})");
        }
    }
}
