/*
 * A project's fields: the project cells as one list, and the zone and survey fields as lists of
 * per-zone cell lists, all starting empty.
 */
using System.Collections.Generic;

namespace DalriRa.App.Models
{
    /// <summary>
    /// 一个工程的全部字段：工程、台区和勘察信息
    /// </summary>
    public class ProjectModel
    {
        public List<CellModelInfoForProject> ProjectInfos { get; set; } = new List<CellModelInfoForProject>();
        public List<List<CellModelInfoForZone>> ZoneInfos { get; set; } = new List<List<CellModelInfoForZone>>();
        public List<List<CellModelInfoForZone>> SurveyInfos { get; set; } = new List<List<CellModelInfoForZone>>();
    }
}
