/*
 * Reads and updates survey-level and point-level form cells in the survey SQLite database. Callers
 * get the single instance through Instance(), which also reassigns the static db connection from
 * InitConnection(DbEnum.Survey), so the instance methods depend on Instance() having run. Every
 * query and update on db runs while holding DaoHelper.LockObj, the same lock the other DAOs in
 * this namespace use. Most methods catch exceptions and log them with the method name and
 * arguments. On failure, queries return null and updates return nothing; UpdateValueByKey instead
 * lets exceptions propagate. GetParentSourceBySurveyId builds its WHERE clause from a fixed base
 * plus text fragments chosen by point type and location type, and binds only the survey id, record
 * state and reform flag as parameters.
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
    /// <summary>
    /// Derives from BaseDao&lt;CellModelInfoForPoint&gt;, although most queries here return zone
    /// rows or extended point rows. The class keeps its own static connection and singleton.
    /// </summary>
    public class CellModelForSurveyDao : BaseDao<CellModelInfoForPoint>
    {
        static readonly ILogger Logger = LoggerFactory.GetLogger(typeof(CellModelForSurveyDao));
        /// <summary>
        /// Shared by all calls on this class and replaced on every Instance() call, so a null db
        /// means Instance() has not yet been called.
        /// </summary>
        private static SQLiteConnection db;
        private static CellModelForSurveyDao _instance;
        private CellModelForSurveyDao() { }
        /// <summary>
        /// Holds DaoHelper.LockObj while it reassigns db and lazily creates the singleton. Two
        /// threads therefore cannot create two instances or swap db during a locked query.
        /// </summary>
        public static CellModelForSurveyDao Instance()
        {
            lock (DaoHelper.LockObj)
            {
                db = InitConnection(DbEnum.Survey);
                return _instance ?? (_instance = new CellModelForSurveyDao());
            }
        }
        /// <summary>
        /// Returns the zone-level cells of every survey that belongs to a zone. The inner joins
        /// drop cells whose survey row or zone row is missing. If the query throws, the result is
        /// null rather than an empty list.
        /// </summary>
        public List<CellModelInfoForZone> GetAllSurveyInfoList()
        {
            try
            {
                lock (DaoHelper.LockObj)
                {
                    return db.Query<CellModelInfoForZone>(@"SELECT c.* FROM T_ZoneInfo z join T_SurveyInfo s on z.Id=s.ZoneId join T_CellModelInfoForZone c on s.Id=c.MainId");
                }
            }
            catch (Exception ex)
            {
                string result = "method:GetAllSurveyInfoList, details:ex:" + ex.Message;
                Logger.Logger_Error(new Exception(result, ex));
                return null;
            }
        }
        /// <summary>
        /// 根据业务类型获取所有参考数据源
        /// </summary>
        /// <param name="surveyId">项目ID</param>
        /// <param name="locationType">参考数据类型</param>
        /// <param name="pointType">点位类型</param>
        /// <param name="reformFlag">改造标识</param>
        /// <returns></returns>
        public List<CellModelInfoForPointExtand> GetParentSourceBySurveyId(string surveyId, int locationType, string pointType, int reformFlag)
        {
            try
            {
                // The base query keeps only rows whose key is one of the code or name keys, and it
                // excludes feature, transformer and untyped points.
                string sql = @"SELECT p.Type as CodeType, p.Latitude, p.Longitude, p.SurveyId as SurveyId,
                             p.Parent as ParentId, tc.* FROM T_PointInfo p LEFT JOIN
                             T_CellModelInfoForPoint tc on tc.MainId=p.Id where p.Type<>'feature' and
                             p.Type<>'transformer' and p.Type is not NULL and (key = 'ROD_CODE' or 
                             key = 'CABLE_CODE' or key = 'ELECTRIC_CODE' or key='HOUSE_NAME'
                             or key='CORNER_NAME' or key = 'SUBSTATION_NAME' or key = 'LOW_CROSSARM_CODE')";
                //条件查询
                sql += GetConditionQueryByPointType(pointType);
                // Location type 3 also drops house and corner points. Type 1 keeps only rod points
                // whose ROD_TYPE cell has FormValue '1', and any other value adds nothing.
                // Example: pointType cable with locationType 1 excludes crossarm, house and
                // lowCrossarm points, then keeps only those rods.
                switch (locationType)
                {
                    case 3://区分基础数据
                        sql += @"and p.Type<>'house' and p.Type<>'corner'";
                        break;
                    case 1://区分全部杆塔
                        sql += @"and p.Type = 'rod' 
                                and tc.MainId IN(select MainId from T_CellModelInfoForPoint
                                where key = 'ROD_TYPE' and FormValue = '1')";
                        break;
                }

                // The type fragments added earlier are inserted verbatim, so these three values
                // are the only bound parameters.
                sql += " and p.surveyId = ? and p.RecordState=? and p.ReformFlag=?";
                lock (DaoHelper.LockObj)
                {
                    return db.Query<CellModelInfoForPointExtand>(sql, surveyId, (int)RecordStateEnum.Normal, reformFlag);
                }
            }
            catch (Exception ex)
            {
                string result = string.Format("method:GetAllCkExtands, details:SurveyId:{0}, type:{1}, ex；{2} Get all reference data sources by exploring the ID failed", surveyId, locationType, ex.Message);
                Logger.Logger_Error(new Exception(result, ex));
                return null;
            }
        }
        /// <summary>
        /// Maps the point type being edited to the point types it may not reference, returned as a
        /// fragment that starts with "and". Crossarm, house, null and unknown types return an empty
        /// string. For corner, it excludes crossarm, house, rod and lowCrossarm.
        /// </summary>
        private string GetConditionQueryByPointType(string pointType)
        {
            string condition = string.Empty;
            switch (pointType)
            {
                case PointType.rod:
                    condition += "and p.Type<>'crossarm' and p.Type<>'house' and p.Type<>'corner'";
                    break;
                case PointType.electric:
                    condition += "and p.Type<>'crossarm' and p.Type<>'house'";
                    break;
                case PointType.cable:
                    condition += "and p.Type<>'crossarm' and p.Type<>'house' and p.Type<>'lowCrossarm'";
                    break;
                case PointType.crossarm:
                case PointType.house:
                    break;
                case PointType.corner://不能选中的有：
                    condition += "and p.Type<>'crossarm' and p.Type<>'house' and p.Type<>'rod' and p.Type<>'lowCrossarm'";
                    break;
                case "lowCrossarm":
                    condition += "and p.Type<>'crossarm' and p.Type<>'house' and p.Type<>'corner' and p.Type<>'substation' and p.Type<>'cable'";
                    break;
                case "substation":
                    condition += "and p.Type<>'lowCrossarm'";
                    break;
            }
            return condition;
        }
        /// <summary>
        /// Returns the ROD_CODE cell of each normal rod point in the survey, with the point's type,
        /// its code as SortCode and its coordinates attached. Returns null on failure.
        /// </summary>
        public List<CellModelInfoForPointExtand> GetAllRodPointList(string surveyId)
        {
            try
            {
                lock (DaoHelper.LockObj)
                {
                    return db.Query<CellModelInfoForPointExtand>(@"SELECT c.*,p.Type as CodeType,p.Code as SortCode,p.surveyId,p.Latitude,p.Longitude
				 FROM T_CellModelInfoForPoint c join T_PointInfo p on p.Id=c.MainId 
                 WHERE c.Key='ROD_CODE' AND p.Type='rod' AND p.surveyId=? AND RecordState=?", surveyId, (int)RecordStateEnum.Normal);
                }
            }
            catch (Exception ex)
            {
                string result = "method:GetAllRodPointList, details:surveyId:" + surveyId + ", ex:" + ex.Message + " Get all rod point list failed";
                Logger.Logger_Error(new Exception(result, ex));
                return null;
            }
        }
        /// <summary>
        /// 更新勘察项目状态
        /// </summary>
        /// <param name="surveyId">勘察项目ID</param>
        /// <param name="surveyState">勘察项目状态</param>
        public void UpdateSurveyStateBySurveyId(string surveyId, string surveyState)
        {
            try
            {
                lock (DaoHelper.LockObj)
                {
                    // Changes only the zone cell keyed STATE with option name KCZT, matching
                    // surveyId against MainId. An id with no match updates nothing, and failures
                    // are logged and swallowed.
                    db.Execute("UPDATE T_CellModelInfoForZone set FormValue=? where key='STATE' and OptionName='KCZT' and MainId=?", surveyState, surveyId);
                }
            }
            catch (Exception ex)
            {
                string result = "method:UpdateSurveyStateBySurveyId, details:surveyId:" + surveyId + ", surveyState:" + surveyState + ", ex:" + ex.Message + " Update survey state by survey id failed";
                Logger.Logger_Error(new Exception(result, ex));
            }
        }
        public void UpdateCheckedStateBySurveyId(int checkedState, string surveyId)
        {
            try
            {
                lock (DaoHelper.LockObj)
                {
                    // Writes the Checked column of the survey row itself rather than a form cell.
                    // Failures are logged and swallowed.
                    db.Execute("UPDATE T_SurveyInfo SET Checked=?  where id=?", checkedState, surveyId);
                }
            }
            catch (Exception ex)
            {
                string result = string.Format("method:UpdateCheckedStateBySurveyId, details:checkedState:{0}, surveyId:{1}, ex:{2}", checkedState, surveyId, ex.Message);
                Logger.Logger_Error(new Exception(result, ex));
            }
        }
        /// <summary>
        /// Lists the survey's rod points that no normal transformer references through a
        /// MAIN_ROD_ID or SUB_ROD_ID cell. The exclusion subquery is not limited to this survey.
        /// Its "is not null" filter matters because a single NULL in a NOT IN list makes the test
        /// unknown for every row, which would return nothing.
        /// </summary>
        public List<CellModelInfoForPointExtand> GetTransformPointList(string surveyId, int reformFlag)
        {
            try
            {
                lock (DaoHelper.LockObj)
                {
                    return db.Query<CellModelInfoForPointExtand>(@"SELECT c.*,p.Type as CodeType,p.Code as SortCode,
				p.surveyId,p.Latitude,p.Longitude FROM T_CellModelInfoForPoint c join T_PointInfo
				p on p.Id=c.MainId WHERE c.Key='ROD_CODE' AND p.Type='rod' AND p.surveyId=? AND p.RecordState=? AND p.ReformFlag=? AND 
				p.Id NOT IN (SELECT tc.FormValue FROM T_CellModelInfoForPoint tc join 
				T_PointInfo tp on tp.Id=tc.MainId where tp.Type='transformer' AND tp.RecordState=? and 
				(tc.key='MAIN_ROD_ID' or tc.key='SUB_ROD_ID') and tc.FormValue is not null)", surveyId, (int)RecordStateEnum.Normal, reformFlag,(int)RecordStateEnum.Normal);
                }
            }
            catch (Exception ex)
            {
                string result = "method:GetTransformPointList, details:surveyId:" + surveyId + ", ex:" + ex.Message;
                Logger.Logger_Error(new Exception(result, ex));
                return null;
            }
        }

        /// <summary>
        /// The ids are compared with s.ZoneId and spliced into the SQL with single quotes doubled.
        /// A null list throws inside the try, so the method logs an empty sql and returns null.
        /// </summary>
        public List<CellModelInfoForZone> GetAllSurveyInfoListByIds(List<string> surveyIds)
        {
            string sql = string.Empty;
            try
            {
                sql = string.Format(@"SELECT c.* FROM T_ZoneInfo z join 
				T_SurveyInfo s on z.Id=s.ZoneId join T_CellModelInfoForZone c on 
				s.Id=c.MainId WHERE s.ZoneId IN ('{0}')", string.Join("','", surveyIds.Select(x => x?.Replace("'", "''"))));
                lock (DaoHelper.LockObj)
                {
                    return db.Query<CellModelInfoForZone>(sql);
                }
            }
            catch (Exception ex)
            {
                string result = "method:GetAllSurveyInfoListByList, details:sql:" + sql + " Get all survey infol list failed";
                Logger.Logger_Error(new Exception(result, ex));
                return null;
            }
        }
        /// <summary>
        /// Unlike the other updates in this class, it has no try/catch, so database errors reach
        /// the caller.
        /// </summary>
        public void UpdateValueByKey(string mainId, string key, string value)
        {
            lock (DaoHelper.LockObj)
            {
                db.Execute("UPDATE T_CellModelInfoForZone SET FormValue=? WHERE Key=? AND MainId=?", value, key, mainId);
            }
        }
    }
}
