/*
 * Stores map markers per project in T_MarkerInfo of the survey database through a lazily created
 * singleton whose Instance() reassigns the static db connection under DaoHelper.LockObj.
 */
using DalriRa.App.Constant;
using DalriRa.App.Models;
using Newtonsoft.Json;
using SQLite;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DalriRa.App.DAL
{
    public class MarkerDao : BaseDao<MarkerInfo>
    {
        private static SQLiteConnection db;
        private static MarkerDao _instance;
        private MarkerDao() { }
        public static MarkerDao Instance()
        {
            lock (DaoHelper.LockObj)
            {
                db = InitConnection(DbEnum.Survey);
                return _instance ?? (_instance = new MarkerDao());
            }

        }
    
        public List<MarkerInfo> GetEntityByProjectId(string projectId)
        {
            lock (DaoHelper.LockObj)
            {
                return db.Query<MarkerInfo>("SELECT Id,MarkerName,MarkerRemark,Latitude,Longitude from T_MarkerInfo WHERE ProjectId = ?", projectId);
            }
        }

        public void FirstDeleteByMainIdListAndInsert(List<string> projctIdList, List<MarkerInfo> markerInfoList)
        {
            // Builds a ProjectId IN (...) condition with each id quoted and its single quotes
            // doubled, then hands it to FirstDeleteBySqlThenInsert together with the new markers.
            var i = "ProjectId in (" + string.Join(",", projctIdList.Select(x => "'" + x?.Replace("'", "''") + "'").ToList()) + ")";
            FirstDeleteBySqlThenInsert(i, markerInfoList);
        }
    }
}
