/*
 * Maps the same zone-level columns to a separate T_CellModelInfoForProject table and adds no
 * fields of its own.
 */
using SQLite;

namespace DalriRa.App.Models
{
    /// <summary>
    /// 对象树数据表
    /// </summary>
    [Table("T_CellModelInfoForProject")]
    public class CellModelInfoForProject : CellModelInfoForZone
    {
        public CellModelInfoForProject()
        {
        }
    }
}
