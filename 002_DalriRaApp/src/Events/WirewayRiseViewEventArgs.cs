/*
 * Carries the polyline to be edited to the handler that opens the route-editing popup.
 */
using System;
using Xamarin.Forms.CaltadexMap;

namespace DalriRa.App.Events
{
    /// <summary>
    /// 编辑线路的弹出窗口委托
    /// </summary>
    public class WirewayRiseViewEventArgs : EventArgs
    {
        public Polyline polyline { get; }

        public WirewayRiseViewEventArgs(Polyline info)
        {
            polyline = info;
        }
    }
}
