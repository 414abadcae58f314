/*
 * Stores a map marker as a row in T_MarkerInfo, with its position, name, remark and project, and
 * converts it implicitly to and from the map library's PinInfo. A plain assignment between the two
 * types therefore performs the conversion, and fields with no counterpart on the other side are
 * dropped.
 */
using System;
using Xamarin.Forms.CaltadexMap;
using SQLite;

namespace DalriRa.App.Models
{
    [Table("T_MarkerInfo")]
    public class MarkerInfo
    {
        /// <summary>
        /// 主键
        /// </summary>
        [PrimaryKey, Indexed]
        public string Id { get; set; }

        /// <summary>
        /// 纬度
        /// </summary>
        public double Latitude { get; set; }

        /// <summary>
        /// 经度
        /// </summary>
        public double Longitude { get; set; }

        /// <summary>
        /// 标注名称
        /// </summary>
        public string MarkerName { get; set; }

        /// <summary>
        /// 标注备注信息
        /// </summary>
        public string MarkerRemark { get; set; }

        /// <summary>
        /// 拍照时间
        /// </summary>
        public string GetTime { get; set; }

        /// <summary>
        /// Serveice 服务端同步过来的时间
        /// </summary>
        public string SynchronTime { get; set; }

        /// <summary>
        /// 项目Id
        /// </summary>
        [Indexed]
        public string ProjectId { get; set; }

        /// <summary>
        /// Copies ProjectId into RelationId and tags the pin with Type "marker"; GetTime and
        /// SynchronTime are not carried over.
        /// </summary>
        public static implicit operator PinInfo(MarkerInfo v)
        {
            return new PinInfo
            {
                Id = v.Id,
                RelationId = v.ProjectId,
                Latitude = v.Latitude,
                Longitude = v.Longitude,
                Name = v.MarkerName,
                Memo = v.MarkerRemark,
                Type = "marker"
            };
        }

        /// <summary>
        /// The reverse copy ignores the pin's Type. GetTime and SynchronTime stay unset, so a
        /// marker taken from a pin and saved loses any times it had.
        /// </summary>
        public static implicit operator MarkerInfo(PinInfo v) 
        {
            return new MarkerInfo
            {
                Id = v.Id,
                Latitude = v.Latitude,
                Longitude = v.Longitude,
                ProjectId = v.RelationId,
                 MarkerRemark = v.Memo,
                  MarkerName = v.Name 
            };
        }
    }
}
