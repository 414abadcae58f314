/*
 * Key-value settings row. ConfigKey is the primary key, so each key holds one value, and
 * UpdateTime is stored as text.
 */
using SQLite;

namespace DalriRa.App.Models
{
    /// <summary>
    /// 数据表属性表
    /// </summary>
    [Table("T_DataBaseConfigInfo")]
    public class DataBaseConfigInfo
    {
        [PrimaryKey, Indexed]
        public string ConfigKey { get; set; }

        public string ConfigValue { get; set; }

        public string UpdateTime { get; set; }
    }
}
