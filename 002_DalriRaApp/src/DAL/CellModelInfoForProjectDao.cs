/*
 * Provides one shared data-access object for project-level cell rows in the survey database. It
 * purges rows whose project has no zone and replaces a project's rows by deleting and then
 * inserting. Each call to Instance reopens the shared connection before returning the single
 * instance, so Instance must run before the raw delete.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DalriRa.App.CommonUtils;
using DalriRa.App.Constant;
using DalriRa.App.Models;
using SQLite;

namespace DalriRa.App.DAL
{
    public class CellModelInfoForProjectDao : BaseDao<CellModelInfoForProject>
    {
        private static SQLiteConnection db;
        private static CellModelInfoForProjectDao _instance;

        private CellModelInfoForProjectDao()
        {

        }

        /// <summary>
        /// 获取中心
        /// </summary>
        public static CellModelInfoForProjectDao Instance()
        {
            lock (DaoHelper.LockObj)
            {
                // The static connection is reassigned on every call, even when the instance
                // already exists, and the raw delete below uses this field directly.
                db = InitConnection(DbEnum.Survey);
                return _instance ?? (_instance = new CellModelInfoForProjectDao());
            }
        }
        /// <summary>强制删除工程无区段的数据</summary> 
        public void DelProjectCellModelContainsNoZone()
        {
            lock (DaoHelper.LockObj)
            {
                // A row survives only if some zone row has a ProjectId equal to its MainId, so
                // MainId here holds a project id.
                db.Execute(@"DELETE FROM T_CellModelInfoForProject WHERE NOT EXISTS
                        (SELECT 1 FROM T_ZoneInfo z WHERE z.ProjectId = T_CellModelInfoForProject.MainId)");
            }

        }
        /// <summary>
        /// 先删除源数据，再插入新数据
        /// </summary>
        /// <param name="idList">Id列表</param>
        /// <param name="projectCellList">工程属性</param>
        public void FirstDeleteBySqlAndInsert(List<string> idList, List<CellModelInfoForProject> projectCellList)
        {
            // Each id is quoted with its single quotes doubled: ids a and b'c give MainId in
            // ('a','b''c'), and a null id becomes ''.
            string sqlQueryIdList = "MainId in (" + string.Join(",", idList.Select(x => "'" + x?.Replace("'", "''") + "'").ToList()) + ")";

            FirstDeleteBySqlThenInsert(sqlQueryIdList, projectCellList, false);
        }
        /// <summary>
        /// 先删除源数据，再插入新数据
        /// </summary>
        /// <param name="mainId"></param>
        /// <param name="projectCellList"></param>
        public void FirstDeleteByMainIdAndInsert(string mainId, List<CellModelInfoForProject> projectCellList)
        {
            // Deletion runs first so the inserted list replaces the rows under this MainId rather
            // than adding to them.
            DeleteByColumn("MainId", mainId, false);
            InsertAll(projectCellList, false);
        }
    }
}
