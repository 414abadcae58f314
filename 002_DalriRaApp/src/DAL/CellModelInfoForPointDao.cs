/*
 * Reads and edits per-point form cells in T_CellModelInfoForPoint of the survey database, joined
 * to T_PointInfo for type, survey, record state and reform flag filters. Callers get the singleton
 * through Instance(), which reassigns the static db connection from InitConnection(DbEnum.Survey),
 * and each direct use of db happens under DaoHelper.LockObj. Code and name cells such as ROD_CODE
 * or CABLE_CODE act as point identifiers. IsExsitForPointCode and GetRepeatCodeCellPointList look
 * for duplicates among them. UpdateMainAndSubRodCode copies changed rod codes into the transformer
 * cells that refer to those rods. UpdateUnionInfoByDelIds and UpdateUnionPoint write the Parent
 * column of T_PointInfo and the PARENT cell together inside one transaction.
 */
using DalriRa.App.Constant;
using DalriRa.App.Log;
using DalriRa.App.Models;
using Newtonsoft.Json;
using SQLite;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DalriRa.App.DAL
{
    public class CellModelInfoForPointDao : BaseDao<CellModelInfoForPoint>
    {
        static ILogger Logger = LoggerFactory.GetLogger(typeof(CellModelInfoForPointDao));
        private static SQLiteConnection db;
        private static CellModelInfoForPointDao _instance;
        private CellModelInfoForPointDao() { }
        public static CellModelInfoForPointDao Instance()
        {
            lock (DaoHelper.LockObj)
            {
                db = InitConnection(DbEnum.Survey);
                return _instance ?? (_instance = new CellModelInfoForPointDao());
            }
        }
        public List<CellModelInfoForPoint> GetCellModelInfoForPointList(string surveyId)
        {
            lock (DaoHelper.LockObj)
            {
                // surveyId is spliced as-is into IN(...), so it must already be SQL list text,
                // such as comma-separated quoted ids. There is no try/catch, so errors reach the
                // caller.
                return db.Query<CellModelInfoForPoint>("SELECT c.* FROM T_PointInfo p join T_CellModelInfoForPoint c on p.Id=c.MainId where p.SurveyId in(" + surveyId + ") and p.RecordState=?", RecordStateEnum.Normal);
            }
        }
        /// <summary>
        /// Returns true when another normal, non-feature point of the same survey and reform flag
        /// already has a code or name cell equal to pointCode. Excluding mainId means a point saved
        /// with its own unchanged code is not counted as a clash. Errors are logged and reported as
        /// false.
        /// </summary>
        public bool IsExsitForPointCode(string surveyId, string pointCode, string mainId, int reformFlag)
        {
            try
            {
                lock (DaoHelper.LockObj)
                {
                    var query = db.Query<CellModelInfoForPoint>(@"SELECT c.* FROM
                 T_PointInfo p JOIN T_CellModelInfoForPoint c ON p.Id = c.MainId WHERE p.Type <> 'feature'
                  AND p.SurveyId =? AND c.FormValue =? AND p.Id <>? AND p.RecordState =? AND p.ReformFlag =? 
                  AND (c.KEY = 'ROD_CODE' OR c.KEY = 'CABLE_CODE' OR c.KEY = 'ELECTRIC_CODE' OR c.KEY =
                  'CROSSARM_CODE' OR c.KEY = 'CORNER_NAME' OR c.KEY = 'HOUSE_NAME' OR c.KEY = 
                  'SUBSTATION_NAME' OR c.KEY = 'LOW_CROSSARM_CODE')",
                        surveyId,
                        pointCode,
                        mainId, (int)RecordStateEnum.Normal, reformFlag);
                    if (query != null && query.Count > 0)
                        return true;
                }
            }
            catch (Exception ex)
            {
                var result = "method:IsExsitForPointCode, details:surveyId:" + surveyId + ", pointCode:" + pointCode + ", mainId:" + mainId + ", ex:" + ex.Message;
                Logger.Logger_Error(new Exception(result, ex));
            }
            return false;
        }
        /// <summary>
        /// When isUpdateOrigainCoor is true, every LATITUDE_ and LONGITUDE_ cell of the point is
        /// selected; when false, only the BD09 pair is. The point id has its single quotes doubled
        /// before it goes into the condition.
        /// </summary>
        public void SaveCellModelForPointCoordinate(string pointId, List<CellModelInfoForPoint> cellPointList, bool isUpdateOrigainCoor, bool runInTransaction = false)
        {
            string safePointId = pointId?.Replace("'", "''");
            string conditionStr = "(key LIKE 'LATITUDE_%' or key LIKE 'LONGITUDE_%') and MainId='" + safePointId + "'";
            if (!isUpdateOrigainCoor)
                conditionStr = "(key='LATITUDE_BD09' or key='LONGITUDE_BD09') and MainId='" + safePointId + "'";
            List<CellModelInfoForPoint> needUpdateList = GetListBySql(conditionStr);
            // Each incoming cell takes the Id of the stored cell with the same Key, so the save
            // targets that existing row. Cells with no stored match keep their own Id, and the
            // passed objects are changed in place. Example: an incoming LATITUDE_BD09 cell
            // receives the Id of the stored LATITUDE_BD09 row.
            var needUpdateCellModelList = cellPointList.Select(x =>
            {
                x.Id = needUpdateList.FirstOrDefault(c => c.Key == x.Key)?.Id ?? x.Id;
                return x;
            }).ToList();
            InsertAll(needUpdateCellModelList, runInTransaction);
        }
        /// <summary>
        /// Returns the cells of one key on normal points of one type in the survey, ordered by the
        /// point's Code, with type and coordinates attached.
        /// </summary>
        public List<CellModelInfoForPointExtand> GetExtendCellModelInfoForCodeBySurveyId(string surveyId, string type, string key)
        {
            lock (DaoHelper.LockObj)
            {
                return db.Query<CellModelInfoForPointExtand>(@"SELECT c.*,p.Type as CodeType,p.SurveyId,p.Latitude,p.Longitude FROM T_PointInfo p join T_CellModelInfoForPoint c on p.Id=c.MainId where p.Type=? AND c.Key=? AND p.SurveyId =? AND p.RecordState=? ORDER by p.Code", type, key, surveyId, RecordStateEnum.Normal);
            }
        }
        /// <summary>
        /// Uses the same code and name keys as IsExsitForPointCode, but also excludes transformer
        /// points and passes the record state as the literal 1.
        /// </summary>
        public List<CellModelInfoForPoint> GetAllPileCodeAndNameListBySurveyId(string surveyId, int reformFlag)
        {
            lock (DaoHelper.LockObj)
            {
                var query = db.Query<CellModelInfoForPoint>(
                    @"SELECT c.* FROM T_PointInfo p JOIN T_CellModelInfoForPoint c ON p.Id = c.MainId WHERE p.Type <> 'feature' AND p.Type <> 'transformer' AND p.SurveyId =? AND p.RecordState =? AND p.ReformFlag =? AND( c. KEY = 'ROD_CODE' OR c. KEY = 'CABLE_CODE' OR c. KEY = 'ELECTRIC_CODE' OR c. KEY = 'CROSSARM_CODE' OR c. KEY = 'CORNER_NAME' OR c. KEY = 'HOUSE_NAME' OR c. KEY = 'SUBSTATION_NAME' OR c. KEY = 'LOW_CROSSARM_CODE')",
                      surveyId,
                      1,
                      reformFlag);

                    return query;
            }
        }
        /// <summary>
        /// 获取所有变压器点位
        /// </summary>
        /// <param name="zoneId"></param>
        /// <returns></returns>
        public List<CellModelInfoForPoint> GetCellTransformerListByZoneId(string zoneId)
        {
            //子查询
            string sql = string.Format(@"exists (SELECT 1 from T_SurveyInfo si join T_PointInfo s on si.Id=s.SurveyId where s.Id=mainId and s.RecordState='{0}' and si.ZoneId='{1}' and s.Type = 'transformer')  ", (int)RecordStateEnum.Normal, zoneId?.Replace("'", "''"));
            // The condition is a correlated EXISTS test on each cell's mainId. A cell is kept when
            // its point is a normal transformer in a survey of the zone. The record state is
            // compared as quoted text, and zoneId has its single quotes doubled.
            return GetListBySql(sql);
        }
        /// <summary>
        /// Returns the ROD_TYPE, FEATURE_TYPE and SWITCHGEAR_TYPE cells of the survey's normal
        /// points for one reform flag.
        /// </summary>
        public List<CellModelInfoForPoint> GetTypeValueForPointBySurveyId(string surveyId, int reformFlag)
        {
            lock (DaoHelper.LockObj)
            {
                var query = db.Query<CellModelInfoForPoint>(@"Select c.* From T_PointInfo p Join T_CellModelInfoForPoint  c On p.Id=c.MainId 
				Where (Key='ROD_TYPE' Or Key='FEATURE_TYPE' Or Key='SWITCHGEAR_TYPE') And p.SurveyId=? And p.RecordState=? And p.ReformFlag=? ",
                      surveyId, (int)RecordStateEnum.Normal, reformFlag);

                return query;
            }
        }
        /// <summary>
        /// Sets only the point's SORT_MODE cell to SQL NULL.
        /// </summary>
        public void UpdetaArrangementInfoRod(string mainId)
        {
            lock (DaoHelper.LockObj)
            {
                db.Execute("UPDATE T_CellModelInfoForPoint set FormValue = null WHERE KEY = 'SORT_MODE' AND MainId = ?", mainId);
            }
        }
        /// <summary>
        /// Returns every cell, of any key, of the given normal points whose FormValue is shared by
        /// more than one code or name cell among normal points of the same survey and reform flag.
        /// Example: if two rods of a survey both have ROD_CODE A1, the count for A1 is 2, so each
        /// listed point holding A1 returns that cell. LOW_CROSSARM_CODE is not among the compared
        /// keys.
        /// </summary>
        public List<CellModelInfoForPoint> GetRepeatCodeCellPointList(List<string> pointIds, int reformFlag)
        {
            lock (DaoHelper.LockObj)
            {
                var query = db.Query<CellModelInfoForPoint>(@"SELECT cp.* from T_CellModelInfoForPoint cp JOIN T_PointInfo p ON cp.MainId = p.Id where FormValue in(SELECT FormValue FROM T_CellModelInfoForPoint JOIN T_PointInfo sp ON MainId = sp.Id where sp.RecordState=? AND sp.ReformFlag=? AND sp.SurveyId=p.SurveyId AND (Key = 'ROD_CODE' or Key = 'CABLE_CODE' or Key = 'ELECTRIC_CODE' or Key = 'CROSSARM_CODE' or Key = 'CORNER_NAME' or Key = 'HOUSE_NAME' or Key = 'SUBSTATION_NAME') GROUP BY FormValue HAVING count(FormValue) > 1) AND p.RecordState = ? AND p.Id in ('" + string.Join("','", pointIds.Select(x => x?.Replace("'", "''"))) + "')", RecordStateEnum.Normal, reformFlag, RecordStateEnum.Normal);
                return query;
            }
        }
        /// <summary>
        /// 转供电线路用
        /// </summary>
        /// <param name="pointIds"></param>
        /// <returns></returns>
        public List<CellModelInfoForPoint> GetTypeValueForPointByPointIds(List<string> pointIds)
        {
            lock (DaoHelper.LockObj)
            {
                // Uses the same three type keys as GetTypeValueForPointBySurveyId, but filters
                // only by the given ids (quotes doubled), with no record state, survey or reform
                // flag condition.
                var query = db.Query<CellModelInfoForPoint>(@"Select c.* From T_PointInfo p Join T_CellModelInfoForPoint  c On p.Id=c.MainId Where (Key='ROD_TYPE' Or Key='FEATURE_TYPE' Or Key='SWITCHGEAR_TYPE') And p.Id in ('" + string.Join("','", pointIds.Select(x => x?.Replace("'", "''"))) + "')");
                return query;
            }
        }
        public List<CellModelInfoForPoint> GetAllPointListBySurveyId(string surveyId)
        {
            // Returns every cell of the survey's normal points, or null if the query throws.
            try
            {
                lock (DaoHelper.LockObj)
                {
                    return db.Query<CellModelInfoForPoint>(@"SELECT c.*
				 FROM  T_PointInfo p  join T_CellModelInfoForPoint c on p.Id=c.MainId 
                 WHERE p.surveyId=? And p.RecordState=?", surveyId, RecordStateEnum.Normal);
                }
            }
            catch (Exception ex)
            {
                string result = "method:GetAllPointListBySurveyId, details:surveyId:" + surveyId + ", ex:" + ex.Message + " Get all point list by survey id failed";
                Logger.Logger_Error(new Exception(result, ex));
                return null;
            }
        }
        public List<CellModelInfoForPointExtand> GetAllExtendCellModelInfoBySurveyId(string surveyId)
        {
            // Returns every cell of the survey's normal points with the point type and its code as
            // SortCode attached, or null on failure.
            try
            {
                lock (DaoHelper.LockObj)
                {
                    return db.Query<CellModelInfoForPointExtand>(@"SELECT c.*,p.Type as CodeType,p.Code as SortCode FROM T_PointInfo 
                 p join T_CellModelInfoForPoint c on p.Id=c.MainId  where p.SurveyId =? AND p.RecordState=? ", surveyId, RecordStateEnum.Normal);
                }
            }
            catch (Exception ex)
            {
                string result = "method:GetAllExtendCellModelInfoBySurveyId, details:surveyId:" + surveyId + ", ex:" + ex.Message + " Get all extendcellmodelinfo list by survey id failed";
                Logger.Logger_Error(new Exception(result, ex));
                return null;
            }
        }
        /// <summary>
        /// 编辑合杆点中的点位被删除后，需要更改被删除点位的子级点位关系编辑。
        /// </summary>
        /// <param name="delIds">被删除的合杆点位id集合</param>
        public void UpdateUnionInfoByDelIds(List<string> delIds)
        {
            // Everything below runs under the lock, inside one transaction that ends with Commit.
            lock (DaoHelper.LockObj)
            {
                //0.开启事务
                db.BeginTransaction();
                //1.获取被删除的合杆点位中包含非附属的子级点位集合
                var delIdsText = string.Join("','", delIds.Select(x => x?.Replace("'", "''")));
                // The children are normal points whose Parent is one of the deleted ids but which
                // are not deleted themselves.
                var delPointChilds = db.Query<PointInfo>($"Select * FROM T_PointInfo WHERE Parent in ('{delIdsText}') \r\n            and Id not in ('{delIdsText}') AND RecordState =?", RecordStateEnum.Normal);
                //2.3更新杆塔间距
                var delPointRodIds = delPointChilds.Where(x => x.Type != PointType.house && x.Type != PointType.crossarm).Select(y => y.Id).ToList();
                // Children other than houses and crossarms get their DISTANCE cell reset to "0".
                UpdateAllByColumnValue("FormValue", "0", "MainId", delPointRodIds, "key='DISTANCE'", false);

                //3.5.6.更新附属设施及绑扎类型的父级ID
                var updateChildPointIds = delPointChilds.Select(y => y.Id).ToList();
                // Every child's PARENT cell is set to "0", matching the Parent = '0' written to
                // T_PointInfo below. LOOP_NUMBER then receives the value "null" through the same
                // helper.
                UpdateAllByColumnValue("FormValue", "0", "MainId", updateChildPointIds, "key='PARENT'", false);
                //7.更新附属设施的回路编号
                UpdateAllByColumnValue("FormValue", "null", "MainId", updateChildPointIds, "key='LOOP_NUMBER'", false);
                //8.更新派生终端杆绑扎类型
                var rodIds = delPointChilds.Where(x => x.Type == "rod").Select(y => y.Id).ToList();
                // Only rod children have SORT_MODE reset.
                UpdateAllByColumnValue("FormValue", "null", "MainId", rodIds, @"key='SORT_MODE'", false);
                //4.更新ParentId
                db.Execute(string.Format("update T_PointInfo SET Parent = '0' Where Id in ('{0}')", string.Join("','", updateChildPointIds.Select(x => x?.Replace("'", "''")))));
                //7.提交
                db.Commit();
            }
        }
        /// <summary>
        /// 更新被编辑的合杆点的子级点位公杆id
        /// </summary>
        /// <param name="dictionary">被删除的合杆点和被编辑的合杆点。Key：被删除的合杆点；Value：被编辑的合杆点</param>
        public void UpdateUnionPoint(Dictionary<string, string> dictionary)
        {
            lock (DaoHelper.LockObj)
            {
                //0.开启事务
                db.BeginTransaction();
                // Example: the pair p1 → p9 sets both p1's Parent column and its PARENT cell to
                // p9. The writes for all pairs commit together.
                foreach (var keyPair in dictionary)
                {
                    db.Execute("update T_PointInfo set Parent = ? where Id = ?", keyPair.Value, keyPair.Key);
                    db.Execute("update T_CellModelInfoForPoint set FormValue = ? where MainId = ? AND Key = 'PARENT'", keyPair.Value, keyPair.Key);
                }

                //1.提交
                db.Commit();
            }
        }

        public void UpdateMainAndSubRodCode(List<CellModelInfoForPoint> pointCodeList)
        {
            lock (DaoHelper.LockObj)
            {
                db.BeginTransaction();
                db.RunInTransaction(()=> {
                    foreach (var item in pointCodeList)
                    {
                        // Only ROD_CODE cells are used. Each one carries the rod's new code in
                        // FormValue and the rod's point id in MainId.
                        if (item.Key != "ROD_CODE")
                        {
                            continue;
                        }
                        // Finds the transformer whose MAIN_ROD_ID cell equals this rod's point id
                        // and writes the new code into its MAIN_ROD_CODE cell; the next statement
                        // does the same for SUB_ROD_ID and SUB_ROD_CODE. If no transformer refers
                        // to the rod, the subquery yields NULL and no row is updated.
                        db.Execute(@"UPDATE T_CellModelInfoForPoint SET FormValue=? WHERE 
					    T_CellModelInfoForPoint.Key='MAIN_ROD_CODE' AND T_CellModelInfoForPoint.MainId=
                           (SELECT cp.MainId FROM T_PointInfo p JOIN T_CellModelInfoForPoint cp 
                               ON p.Id=cp.MainId WHERE p.Type='transformer' AND cp.Key='MAIN_ROD_ID' 
                                   AND cp.FormValue=?)", item.FormValue, item.MainId);
                        db.Execute(@"UPDATE T_CellModelInfoForPoint SET FormValue=? WHERE 
					    T_CellModelInfoForPoint.Key='SUB_ROD_CODE' AND T_CellModelInfoForPoint.MainId=
                           (SELECT cp.MainId FROM T_PointInfo p JOIN T_CellModelInfoForPoint cp 
                               ON p.Id=cp.MainId WHERE p.Type='transformer' AND cp.Key='SUB_ROD_ID' 
                                   AND cp.FormValue=?)", item.FormValue, item.MainId);
                    }
                });
                db.Commit();
            }
        }

        /// <summary>
        /// 新增附属设施，更新所属杆塔与附属设施的间距
        /// </summary>
        /// <param name="ponitId"></param>
        /// <param name="distance"></param>
        public void UpdateCurrentPointChildDistance(string ponitId, string distance)
        {
            lock (DaoHelper.LockObj)
            {
                // Writes the given text into the point's DISTANCE cell only.
                db.Execute("UPDATE T_CellModelInfoForPoint SET FormValue = ? WHERE KEY = 'DISTANCE' AND MainId = ?", distance, ponitId);
            }
        }
    }
}
