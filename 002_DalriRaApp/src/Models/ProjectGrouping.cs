/*
 * An observable list of projects shown as one group; it is filled from the given items at
 * construction, and Key is its header.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace DalriRa.App.Models
{
    /// <summary>
    /// 列表中的一组工程，Key 为组标题
    /// </summary>
    public class ProjectGrouping : ObservableCollection<ProjectModel>
    {
        public string Key { get; }

        public ProjectGrouping(IEnumerable<ProjectModel> items, string key) : base(items)
        {
            Key = key;
        }
    }
}
