using System;
using Xamarin.Forms.CaltadexMap;
using SQLite;

namespace DalriRa.App.Models
{
    [Table("T_DefaultInfo")]
    public class DefaultInfo
    {
        /// <summary>
        /// 主键
        /// </summary>
        [PrimaryKey, Indexed]
        public string Id { get; set; }

        /// <summary>
        /// 记录状态  1:上传    2:未上传 3:下载
        /// </summary>
        public int State { get; set; }

        /// <summary>
        /// 类型(任务  项目)
        /// </summary>
        public string Type { get; set; }

        /// <summary>
        /// 模型库主键
        /// </summary>
        public string LibraryId { get; set; }



        /// <summary>
        /// 任务Id 或 项目id
        /// </summary>
        [Indexed]
        public string RelationId { get; set; }


        /// <summary>
        /// 版本号
        /// </summary>
        public string Version { get; set; }

        /// <summary>
        /// 创建人
        /// </summary>
        public string Creator { get; set; }

        /// <summary>
        /// 删除标识 0:未删除 1:已删除
        /// </summary>
        public int DeleteFlag { get; set; }

        /// <summary>
        /// 更新时间
        /// </summary>
        public string UdateTime { get; set; }

        /// <summary>
        /// 哈希码值
        /// </summary>
        public string HashCode { get; set; }

        /// <summary>
        /// SQLite-net needs this constructor to create instances when reading rows.
        /// </summary>
        public DefaultInfo()
        {
        }

        /// <summary>
        /// Only Id is set here; every other column keeps its default. A null or empty id gets a new
        /// GUID in "N" form, which is 32 hex digits without hyphens. Any other id is kept as given.
        /// </summary>
        public DefaultInfo(string surveyId, Coordinate coordinate, string type  ,int reformFlag  ,string id = null)
        {
            Id = string.IsNullOrEmpty(id) ? Guid.NewGuid().ToString("N") : id;

        }
    }
}
