/*
 * Base row for the object-tree form. Each record is one labelled form field with its value, unit,
 * type and required, display and read-only flags. It is keyed by Id and grouped by MainId.
 */
using System;
using System.ComponentModel;
using SQLite;

namespace DalriRa.App.Models
{
    /// <summary>
    /// 对象树控件-区域层级 数据表
    /// </summary>
    [Table("T_CellModelInfoForZone")]
    public class CellModelInfoForZone
    {
        [PrimaryKey, Indexed]
        public string Id { get; set; }

        /// <summary>
        /// Key has its own index apart from the primary key, so lookups by field key need not scan
        /// the table.
        /// </summary>
        [Indexed]
        public string Key { get; set; }

        public string FormLabel { get; set; }

        public string FormValue { get; set; }

        public string OptionName { get; set; }

        public bool ShowUnit { get; set; }

        public string UnitName { get; set; }

        public string Type { get; set; }

        public bool Require { get; set; }

        public bool Display { get; set; }

        public bool ReadOnly { get; set; }
        /// <summary>
        /// 项目key
        /// </summary>
        [Indexed]
        public string MainId { get; set; }
    }
}
