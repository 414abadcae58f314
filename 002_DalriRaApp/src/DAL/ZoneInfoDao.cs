/*
 * A singleton DAO that reads zones and their detail rows against survey data, and batch-writes
 * forecast values. The two GetAll queries return zone data only for surveys that have at least one
 * point with point detail rows. GetZoneInfoSurveyDataNull returns zones whose survey has a STATE
 * row of '5' or '6' and no matching point yet. Reads and writes hold DaoHelper.LockObj on the
 * static connection that Instance() sets.
 */
using DalriRa.App.Constant;
using SQLite;
using System;
using DalriRa.App.Models;
using System.Collections.Generic;
using DalriRa.App.Log;

namespace DalriRa.App.DAL
{
    public class ZoneInfoDao : BaseDao<ZoneInfo>
    {
        private static SQLiteConnection db;
        private static ZoneInfoDao _instance;
        private ZoneInfoDao() { }

        public static ZoneInfoDao Instance()
        {
            lock (DaoHelper.LockObj)
            {
                db = InitConnection(DbEnum.Survey);
                return _instance ?? (_instance = new ZoneInfoDao());
            }

        }

        /// <summary>
        /// 获取所有小区区域信息，关联测量记录
        /// </summary>
        /// <returns></returns>
        public List<CellModelInfoForZone> GetAllZoneCellWithSurveyData()
        {
            lock (DaoHelper.LockObj)
            {
                // Matches zone detail rows whose MainId equals the survey's zoneId. There is no
                // DISTINCT, so rows repeat once for each qualifying survey.
                string sql = "SELECT z.* FROM T_CellModelInfoForZone z JOIN T_SurveyInfo s ON z.MainId=s.zoneId WHERE EXISTS"
                    + "(SELECT 1 FROM T_PointInfo p JOIN T_CellModelInfoForPoint c ON p.Id=c.MainId WHERE p.SurveyId=s.Id)";
                var datas = db.Query<CellModelInfoForZone>(sql);
                return datas;
            }
        }

        /// <summary>
        /// 获取所有小区区域信息，关联测量记录
        /// </summary>
        /// <returns></returns>
        public List<ZoneInfo> GetAllZoneInfoWithSurveyData()
        {
            lock (DaoHelper.LockObj)
            {
                // Same EXISTS filter as above, applied to T_ZoneInfo. A zone with several
                // qualifying surveys appears several times.
                string sql = "SELECT z.* FROM T_ZoneInfo z JOIN T_SurveyInfo s ON z.Id=s.zoneId WHERE EXISTS"
                + "(SELECT 1 FROM T_PointInfo p JOIN T_CellModelInfoForPoint c ON p.Id=c.MainId WHERE p.SurveyId=s.Id)";
                var datas = db.Query<ZoneInfo>(sql);
                return datas;
            }

        }

        /// <summary>
        /// 更新预告住户问题的预测负荷
        /// </summary>
        /// <param name="objects"></param>
        public void UpdateAllForcast(List<CellModelInfoForZone> objects)
        {
            try
            {
                lock (DaoHelper.LockObj)
                {
                    // Begins a transaction only when none is open. RunInTransaction then nests a
                    // savepoint inside it, and the final Commit ends the outer transaction.
                    if (!db.IsInTransaction)
                    {
                        db.BeginTransaction();
                    }
                    db.RunInTransaction(() =>
                    {
                        foreach (var item in objects)
                        {
                            // Each row is matched on MainId and KEY. An item with no matching row
                            // changes nothing.
                            db.Execute("UPDATE T_CellModelInfoForZone SET FormValue =? WHERE MainId =? AND KEY =?", item.FormValue,
                            item.MainId, item.Key);
                        }
                    });
                    db.Commit();
                }

            }
            catch (Exception e)
            {
                // Failures are logged and not rethrown. The message records only the list's type,
                // not its contents.
                string errMessage = string.Format("method:UpdateAllForcast, details:objects:{0}, ex:{1} Batch update data failed",
                    objects.GetType(), e.Message);
                LoggerFactory.GetLogger(typeof(ZoneInfoDao)).Logger_Error(new Exception(errMessage, e));
            }
        }

        /// <summary>
        /// 获取待整改的区域信息(骨干网可能有测量数据)---从骨干网获取待整改区域
        /// 预告住户选择进户整改的都进户整改了 
        /// 先正常测量点，后进户整改点匹配测量记录
        /// </summary>
        /// <returns></returns>
        public List<ZoneInfo> GetZoneInfoSurveyDataNull()
        {
            lock (DaoHelper.LockObj)
            {
                string sql = @"SELECT z.* FROM T_ZoneInfo z JOIN T_SurveyInfo s ON z.Id = s.ZoneId 
                                WHERE EXISTS ( SELECT 1 FROM T_CellModelInfoForZone WHERE Key = 'STATE' AND 
                                (FormValue = '5' OR FormValue = '6') AND MainId = s.Id ) AND NOT EXISTS 
                                ( SELECT 1 FROM T_PointInfo p WHERE p.SurveyId = s.Id AND p.RecordState = ? AND p.ReformFlag=?)";
                // A point only counts when RecordState is Normal and ReformFlag is 0. A survey
                // whose points all carry another ReformFlag still qualifies.
                var datas = db.Query<ZoneInfo>(sql, (int)RecordStateEnum.Normal, 0);
                return datas;
            }
        }
    }
}
