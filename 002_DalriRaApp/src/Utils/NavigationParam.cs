/*
 * Holds strings that MapNavigation places verbatim into the map URI.
 */
namespace DalriRa.App.Utils
{
    /// <summary>
    /// 导航起点与终点
    /// </summary>
    public class NavigationParam
    {
        public string OriginLat { get; set; }
        public string OriginLng { get; set; }
        public string DestLat { get; set; }
        public string DestLng { get; set; }
    }
}
