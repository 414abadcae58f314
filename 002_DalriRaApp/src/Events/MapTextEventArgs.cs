/*
 * Defines event arguments for map text items, in single and batch forms. Each constructor sets
 * either the Text objects or their string ids. The other property stays null, so handlers must
 * check which one is present.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms.CaltadexMap;

namespace DalriRa.App.Events
{
    /// <summary>
    /// 地图文字的操作委托
    /// </summary>
    public class MapTextEventArgs : EventArgs
    {
        public Text MapText { get; }
        public string MapTextId { get; }

        public MapTextEventArgs(Text text)
        {
            MapText = text;
        }

        /// <summary>
        /// Only the id is stored; MapText stays null.
        /// </summary>
        public MapTextEventArgs(string mapTextId)
        {
            MapTextId = mapTextId;
        }
    }
    public class RangeMapTextEventArgs : EventArgs
    {
        public List<Text> MapTextList { get; }

        public List<string> MapTextIds { get; }

        public RangeMapTextEventArgs(List<Text> textList)
        {
            MapTextList = textList;
        }

        /// <summary>
        /// Only the id list is set; MapTextList stays null.
        /// </summary>
        public RangeMapTextEventArgs(List<string> pointIds)
        {
            MapTextIds = pointIds;
        }
    }
}
