/*
 * One static, app-wide grouped project list; the property has no setter, so only the collection's
 * contents can change.
 */
using System.Collections.ObjectModel;

namespace DalriRa.App.Models
{
    /// <summary>
    /// 分组后的本地工程列表
    /// </summary>
    public static class ProjectViewModel
    {
        public static ObservableCollection<ProjectGrouping> LSource { get; } = new ObservableCollection<ProjectGrouping>();
    }
}
