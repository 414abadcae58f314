/*
 * Upgrades data to version 7 by adding two flags per survey and a default ReformFlag on points and
 * segments. Each survey gets REFORM_FLAG and SYNC_FLAG zone rows set to '0'. Points and segments
 * with no ReformFlag then get 0. All of it commits together, or it rolls back and returns false.
 */
using System;
using DalriRa.App.Models;
using SQLite;
using DalriRa.App.Log;
using System.Collections.Generic;

namespace DalriRa.App.DAL
{
    public class Version7 : IVersion
    {
        private static ILogger Logger = LoggerFactory.GetLogger(typeof(Version7));

        public int Version => 7;

        public bool Update(SQLiteConnection conn)
        {
            try
            {
                if (!conn.IsInTransaction)
                {
                    conn.BeginTransaction();
                }

                //更改勘察信息
                List<SurveyInfo> surveyInfos = conn.Query<SurveyInfo>("SELECT Id FROM T_SurveyInfo ");

                // Only Id is selected, which is all the inserts need. Each survey's two rows get
                // fresh "N"-form Guids as their own Ids.
                foreach (var surveyInfo in surveyInfos)
                {
                    conn.Execute($"INSERT INTO T_CellModelInfoForZone(Id,Key,FormLabel,FormValue,MainId) "
                        + $" VALUES('{Guid.NewGuid().ToString("N")}','REFORM_FLAG','改造前勘测','0',?)", surveyInfo.Id);
                    conn.Execute($"INSERT INTO T_CellModelInfoForZone(Id,Key,FormLabel,FormValue,MainId) "
                        + $" VALUES('{Guid.NewGuid().ToString("N")}','SYNC_FLAG','勘测同步','0',?)", surveyInfo.Id);
                }
                //更新记录状态ReformFlag
                conn.Execute($"UPDATE T_PointInfo SET ReformFlag=? WHERE ReformFlag is null", 0);
                // As with points above, segments that already carry a ReformFlag keep it, so only
                // rows left NULL change.
                conn.Execute($"UPDATE T_Segment SET ReformFlag=? WHERE ReformFlag is null", 0);

                conn.Commit();
            }
            catch (Exception ex)
            {
                conn.Rollback();
                string exceptionMessage = $"Method:Version7.Update,Details:DB Update to Version 7 is failed";
                Logger.Logger_Error(new Exception(exceptionMessage, ex));
                return false;
            }
            return true;
        }
    }
}
