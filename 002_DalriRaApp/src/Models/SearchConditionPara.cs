/*
 * Project search input: a keyword plus a dictionary from field name to filter value, which starts
 * empty and holds one value per field name.
 */
using System.Collections.Generic;

namespace DalriRa.App.Models
{
    /// <summary>
    /// 工程列表的查询条件：关键字与各筛选项（字段名 → 值）
    /// </summary>
    public class SearchConditionPara
    {
        public string SearchKey { get; set; }
        public Dictionary<string, string> SelectItems { get; set; } = new Dictionary<string, string>();
    }
}
