using Newtonsoft.Json;
using SQLite;
using DalriRa.App.Constant;

namespace DalriRa.App.Models {
    /// <summary>
    /// 点位照片
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [Table("T_PointPhoto")]
    public class PointPhoto {

        /// <summary>
        /// 此表唯一Id
        /// </summary>
        [PrimaryKey]
        public string Id { get; set; }

        //Attachment 表Id
        [JsonProperty]
        public string ImageId { get; set; }

        /// <summary>
        /// 点位Id
        /// </summary>
        [JsonProperty]
        public string PointId { get; set; }

        /// <summary>
        /// 调查Id
        /// </summary>
        public string SurveyId { get; set; }


        /// <summary>
        /// 拍照所有状态
        /// </summary>
        public AttachmentStateEnum Status { get; set; }

        /// <summary>
        /// 点类型 
        /// </summary>
        public string PointType { get; set; }
    }
}
