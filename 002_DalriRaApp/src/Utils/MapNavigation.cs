/*
 * Builds a driving-route URI from the origin and destination for an external map app, and hands it
 * to the Xamarin.Essentials Launcher to open.
 */
using System;
using Xamarin.Essentials;

namespace DalriRa.App.Utils
{
    /// <summary>
    /// 调起外部地图应用（百度地图、高德地图）导航，坐标为 GCJ02
    /// </summary>
    public class MapNavigation : IMapNavigation
    {
        public void StartNavigation(string mapType, NavigationParam naviModel)
        {
            string uri;
            // Only this exact string selects the baidumap scheme; any other value, null included,
            // takes the amapuri branch.
            if (mapType == "百度地图")
            {
                // Coordinates are inserted as given, latitude before longitude, without escaping.
                uri = string.Format("baidumap://map/direction?origin={0},{1}&destination={2},{3}&coord_type=gcj02&mode=driving",
                    naviModel.OriginLat, naviModel.OriginLng, naviModel.DestLat, naviModel.DestLng);
            }
            else
            {
                uri = string.Format("amapuri://route/plan/?slat={0}&slon={1}&dlat={2}&dlon={3}&dev=0&t=0",
                    naviModel.OriginLat, naviModel.OriginLng, naviModel.DestLat, naviModel.DestLng);
            }
            Launcher.OpenAsync(new Uri(uri));
        }
    }
}
