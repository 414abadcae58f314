using DalriRa.App.Constant;
using SQLite;

namespace DalriRa.App.Models
{
    /// <summary>
    /// Id is a string primary key without auto-increment, so callers must supply a unique value.
    /// PointId and SurveyId are indexed for lookups by point and by survey. SQLite-net stores
    /// Status as its integer value.
    /// </summary>
    [Table("T_AttachmentInfo")]
    public class AttachmentInfo
    {
        /// <summary>
        /// 主键
        /// </summary>
        [PrimaryKey]
        public string Id { get; set; }


        /// <summary>
        /// 附件Id
        /// </summary>
        public string AttachId { get; set; }


        /// <summary>
        /// 附件类型
        /// </summary>
        public string AttachType { get; set; }

        /// <summary>
        /// 点Id
        /// </summary>
        [Indexed]
        public string PointId { get; set; }

        /// <summary>
        /// 任务Id
        /// </summary>
        [Indexed]
        public string SurveyId { get; set; }

        /// <summary>
        /// 附件状态
        /// </summary>
        public AttachmentStateEnum Status { get; set; }

        /// <summary>
        /// 点类型
        /// </summary>
        public string PointType { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Notes { get; set; }

        /// <summary>
        /// New records start at 1.
        /// </summary>
        public int RecordState { get; set; } = 1;
    }
}
