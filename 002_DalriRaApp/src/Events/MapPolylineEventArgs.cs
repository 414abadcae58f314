/*
 * Defines event arguments for map polylines, in single and batch forms. Each constructor fills one
 * property: either the polyline objects or string ids. All other properties stay null, so a
 * handler must tell which form it received.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms.CaltadexMap;

namespace DalriRa.App.Events
{
    /// <summary>
    /// 地图线的委托
    /// </summary>
    public class MapPolylineEventArgs : EventArgs
    {
        public string PolylineEndId { get; }
        public Polyline MapPolyline { get; }

        public MapPolylineEventArgs(Polyline polyline)
        {
            MapPolyline = polyline;
        }

        /// <summary>
        /// Only the end id is stored here; MapPolyline stays null.
        /// </summary>
        public MapPolylineEventArgs(string polylineEndId)
        {
            PolylineEndId = polylineEndId;
        }
    }

    public class RangeMapPolylineEventArgs : EventArgs
    {
        public List<Polyline> MapPolylineList { get; }

        public List<string> MapPolylineUnionIds { get; }

        public RangeMapPolylineEventArgs(List<Polyline> polylineList)
        {
            MapPolylineList = polylineList;
        }

        /// <summary>
        /// Only the union ids are filled; MapPolylineList stays null.
        /// </summary>
        public RangeMapPolylineEventArgs(List<string> unionIds)
        {
            MapPolylineUnionIds = unionIds;
        }
    }
}
