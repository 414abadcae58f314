/*
 * Builds one page of local projects. For each project it gathers one zone cell list and one survey
 * cell list per zone, followed by the project's own cells. All lookups go through the DAO
 * singletons, matching ZoneInfo by ProjectId and cell rows by MainId.
 */
using DalriRa.App.Models;
using System.Collections.Generic;
using System.Linq;

namespace DalriRa.App.DAL
{
    /// <summary>
    /// 分页读取本地工程（工程、台区和勘察的单元格）
    /// </summary>
    public static class ProjectDao
    {
        /// <summary>
        /// pageNum starts at zero. With pageNum 2 and pageSize 10, ten projects are skipped per
        /// page, twenty in all, and projects 21 to 30 are returned. A page past the end gives an
        /// empty list.
        /// </summary>
        public static List<ProjectModel> getProjectData(int pageNum, int pageSize)
        {
            var result = new List<ProjectModel>();
            foreach (var projectInfo in ProjectInfoDao.Instance().GetAll().Skip(pageNum * pageSize).Take(pageSize))
            {
                var projectModel = new ProjectModel();
                // Each zone adds exactly one entry to ZoneInfos and one to SurveyInfos, so the two
                // stay aligned by index with the zone order.
                foreach (var zoneInfo in ZoneInfoDao.Instance().GetByColumnValue("ProjectId", projectInfo.Id))
                {
                    projectModel.ZoneInfos.Add(CellModelInfoForZoneDao.Instance().GetByColumnValue("MainId", zoneInfo.Id));
                    projectModel.SurveyInfos.Add(CellModelInfoForZoneDao.Instance().GetSurvryCellListByZoneId(zoneInfo.Id));
                }
                projectModel.ProjectInfos.AddRange(CellModelInfoForProjectDao.Instance().GetByColumnValue("MainId", projectInfo.Id));
                result.Add(projectModel);
            }
            return result;
        }
    }
}
