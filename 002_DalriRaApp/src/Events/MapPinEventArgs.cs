/*
 * Defines event arguments for map pin operations. MapPinEventArgs carries one pin or a list of
 * pins. RangeMapPinEventArgs carries pins, a list of ids or a single id. Every constructor sets
 * exactly one property and leaves the others null, so handlers must check which one is filled.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms.CaltadexMap;

namespace DalriRa.App.Events
{
    /// <summary>
    /// 地图点的操作委托
    /// </summary>
    public class MapPinEventArgs : EventArgs
    {
        public Pin MapPin { get; }
        public List<Pin> MaPinList { get; }

        public MapPinEventArgs(Pin pin)
        {
            MapPin = pin;
        }
        /// <summary>
        /// Only MaPinList is set here; MapPin stays null.
        /// </summary>
        public MapPinEventArgs(List<Pin> pinList)
        {
            MaPinList = pinList;
        }
    }
    public class RangeMapPinEventArgs : EventArgs
    {
        public List<Pin> MapPinList { get; }

        public List<string> MapPinIds { get; }

        public string MapPinId { get; }
        public RangeMapPinEventArgs(List<Pin> pinList)
        {
            MapPinList = pinList;
        }

        /// <summary>
        /// Only the id list is filled; MapPinList and MapPinId stay null.
        /// </summary>
        public RangeMapPinEventArgs(List<string> pointIds)
        {
            MapPinIds = pointIds;
        }

        /// <summary>
        /// A single id is passed on its own, without a list.
        /// </summary>
        public RangeMapPinEventArgs(string pointId)
        {
            MapPinId = pointId;
        }
    }
}
