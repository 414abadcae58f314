/*
 * Defines event arguments for map text-image items. MapTextImageEventArgs carries one TextImage or
 * one id. RangeMapTextImageEventArgs carries a list of TextImage objects or a list of ids. Each
 * constructor sets exactly one property, so the others remain null.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms.CaltadexMap;

namespace DalriRa.App.Events
{
    /// <summary>
    /// 地图文字图标的操作委托
    /// </summary>
    public class MapTextImageEventArgs : EventArgs
    {
        public TextImage MapTextImage { get; }
        public string MapTextImageId { get; }

        public MapTextImageEventArgs(TextImage textImage)
        {
            MapTextImage = textImage;
        }

        /// <summary>
        /// Only the id is stored; MapTextImage stays null.
        /// </summary>
        public MapTextImageEventArgs(string mapTextImageId)
        {
            MapTextImageId = mapTextImageId;
        }
    }
    public class RangeMapTextImageEventArgs : EventArgs
    {
        public List<TextImage> MapTextImageList { get; }

        public List<string> MapTextImageIds { get; }

        public RangeMapTextImageEventArgs(List<TextImage> textImageList)
        {
            MapTextImageList = textImageList;
        }

        /// <summary>
        /// Only the id list is set; MapTextImageList stays null.
        /// </summary>
        public RangeMapTextImageEventArgs(List<string> pointIds)
        {
            MapTextImageIds = pointIds;
        }
    }
}
