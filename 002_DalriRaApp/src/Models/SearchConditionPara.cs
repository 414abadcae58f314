using System.Collections.Generic;

namespace DalriRa.App.Models
{
    /// <summary>
    /// 工程列表的搜索条件：搜索关键字和组合筛选的选中项
    /// </summary>
    public class SearchConditionPara
    {
        public string SearchKey { get; set; } = string.Empty;

        public Dictionary<string, string> SelectItems { get; set; } = new Dictionary<string, string>();
    }
}
