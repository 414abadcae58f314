using SQLite;

namespace DalriRa.App.Models
{
    /// <summary>
    /// 确权自定义模板细节类
    /// </summary>
    [Table("T_CellModelInfoForSegment")]
    public class CellModelInfoForSegment : CellModelInfoForZone
    {
        /// <summary>
        /// 绑定类型
        /// </summary>
        [Indexed]
        public string FormValue { get; set; }
    }
}
