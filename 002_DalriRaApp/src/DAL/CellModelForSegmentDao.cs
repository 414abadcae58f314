/*
 * Reads and rewrites the key/value detail rows (Key, FormValue, MainId) that belong to segment
 * records. Most queries join T_Segment so they can filter on the segment's RecordState. A
 * segment's endpoints are stored as START_ID and END_ID rows, so most updates find a segment by
 * matching an END_ID or START_ID FormValue and then set a sibling key, such as START_CODE or
 * LINE_LENGTH, on the same MainId. Every direct database call holds DaoHelper.LockObj on the
 * static connection that Instance() sets, and the batch methods wrap their statements in a
 * transaction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DalriRa.App.Constant;
using DalriRa.App.Models;
using SQLite;

namespace DalriRa.App.DAL
{
    public class CellModelForSegmentDao : BaseDao<CellModelInfoForSegment>
    {
        private static SQLiteConnection db;
        private static CellModelForSegmentDao _instance;

        private CellModelForSegmentDao() { }

        /// <summary>
        /// Reassigns the shared connection on every call; the single instance is created on the
        /// first call.
        /// </summary>
        public static CellModelForSegmentDao Instance()
        {
            lock (DaoHelper.LockObj)
            {
                db = InitConnection(DbEnum.Survey);
                return _instance ?? (_instance = new CellModelForSegmentDao());
            }
        }
        /// <summary>
        /// 根据考核单元ID获取明细信息
        /// </summary>
        /// <returns></returns>
        public List<CellModelInfoForSegment> GetCellModelInfoForSegmentList(string surveyId)
        {
            lock (DaoHelper.LockObj)
            {
                // surveyId is placed into the IN clause exactly as given, so the caller supplies
                // the full list content with its own quotes, for example 'a','b'.
                return db.Query<CellModelInfoForSegment>("SELECT c.* FROM T_Segment s join T_CellModelInfoForSegment c on s.Id=c.MainId where s.SurveyId in(" + surveyId + ") and s.RecordState=?", RecordStateEnum.Normal);
            }
        }

        /// <summary>
        /// 按起/终点编号更新回路信息（终点，名称，长度）
        /// </summary>
        /// <param name="endId"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        public List<CellModelInfoForSegment> SelectCellModelList(string endId, string type)
        {
            // Builds only a WHERE fragment for GetListBySql. A detail row is returned when its
            // MainId also has an END_ID row equal to endId, on a segment of the given Type with
            // RecordState 1, so every key of each matching segment comes back. Quotes in endId and
            // type are doubled.
            string sql = String.Format("exists (SELECT 1 from T_CellModelInfoForSegment subTable JOIN T_Segment s ON subTable.MainId = s.Id"
            + " where KEY = 'END_ID' and FormValue = '{0}' and s.Type = '{1}' and s.RecordState='{2}' and subTable.MainId = T_CellModelInfoForSegment.MainId)", endId?.Replace("'", "''"), type?.Replace("'", "''"), 1);
            return GetListBySql(sql);
        }

        /// <summary>
        /// 按回路起点ID更新回路起点编码
        /// </summary>
        public void UpdateStartCodeByStartId(string startcode, string startId)
        {
            // Sets START_CODE on every segment whose START_ID row equals startId and whose segment
            // has RecordState 1. The correlated EXISTS links the START_ID row to the row being
            // updated through MainId.
            string updateStartCode = @"UPDATE T_CellModelInfoForSegment set FormValue = ? WHERE 
			KEY = 'START_CODE' AND EXISTS ( SELECT 1 FROM T_CellModelInfoForSegment subTable 
			JOIN T_Segment s ON subTable.MainId = s.Id WHERE KEY = 'START_ID' 
            AND FormValue = ? AND subTable.MainId = T_CellModelInfoForSegment.MainId AND s.RecordState=?)";
            lock (DaoHelper.LockObj)
            {
                db.Execute(updateStartCode, startcode, startId, 1);
            }
        }
        /// <summary>
        /// 按回路起点ID更新回路起点类型
        /// </summary>
        public void UpdateStartTypeByStartId(string startId, string startType)
        {
            // Same shape as UpdateStartCodeByStartId but writes START_TYPE. The parameter order
            // differs: startId comes first here.
            string updateStartCode = @"UPDATE T_CellModelInfoForSegment set FormValue = ? WHERE 
			KEY = 'START_TYPE' AND EXISTS ( SELECT 1 FROM T_CellModelInfoForSegment subTable 
			JOIN T_Segment s ON subTable.MainId = s.Id WHERE KEY = 'START_ID' 
            AND FormValue = ? AND subTable.MainId = T_CellModelInfoForSegment.MainId AND s.RecordState=?)";
            lock (DaoHelper.LockObj)
            {
                db.Execute(updateStartCode, startType, startId, 1);
            }
        }
        /// <summary>
        /// 按回路终点ID更新回路长度
        /// </summary>
        public void UpdateLineLengthByEndId(string endId, string lineLength)
        {
            // Writes lineLength into the LINE_LENGTH row of each segment found through its END_ID
            // row and RecordStateEnum.Normal.
            string updateStartCode = @"UPDATE T_CellModelInfoForSegment set FormValue = ? WHERE 
			KEY = 'LINE_LENGTH' AND EXISTS ( SELECT 1 FROM T_CellModelInfoForSegment subTable 
			JOIN T_Segment s ON subTable.MainId = s.Id WHERE  KEY = 'END_ID' AND FormValue = ? 
			AND subTable.MainId = T_CellModelInfoForSegment.MainId AND s.RecordState=?) ";
            lock (DaoHelper.LockObj)
            {
                db.Execute(updateStartCode, lineLength, endId, RecordStateEnum.Normal);
            }
        }
        /// <summary>
        /// 按回路终点ID更新回路起点信息、长度和名称
        /// </summary>
        public void UpdateSegmentStartPointInfoByEndId(LoopDetail segment)
        {
            // These five statements do not join T_Segment, so they change any segment that carries
            // the END_ID, whatever its RecordState.
            string updateStartId = @"UPDATE T_CellModelInfoForSegment set FormValue = ? WHERE KEY = 'START_ID' AND 
			EXISTS ( SELECT 1 FROM T_CellModelInfoForSegment subTable WHERE  KEY = 'END_ID' AND FormValue = ? AND 
			subTable.MainId = T_CellModelInfoForSegment.MainId)";
            string updateStartCode = @"UPDATE T_CellModelInfoForSegment set FormValue = ? WHERE KEY = 'START_CODE' AND 
			EXISTS ( SELECT 1 FROM T_CellModelInfoForSegment subTable WHERE  KEY = 'END_ID' AND FormValue = ? AND 
			subTable.MainId = T_CellModelInfoForSegment.MainId)";
            string updateStartType = @"UPDATE T_CellModelInfoForSegment set FormValue = ? WHERE KEY = 'START_TYPE' 
			AND EXISTS ( SELECT 1 FROM T_CellModelInfoForSegment subTable  WHERE  KEY = 'END_ID' AND FormValue = ? 
			AND subTable.MainId = T_CellModelInfoForSegment.MainId)";
            string updateLineLength = @"UPDATE T_CellModelInfoForSegment set FormValue = ? WHERE KEY = 'LINE_LENGTH' 
			AND EXISTS ( SELECT 1 FROM T_CellModelInfoForSegment subTable WHERE  KEY = 'END_ID' AND FormValue = ? AND 
			subTable.MainId = T_CellModelInfoForSegment.MainId)";
            string updateMarkerName = @"UPDATE T_CellModelInfoForSegment set FormValue = ? WHERE KEY = 'LINE_NAME' AND 
			EXISTS ( SELECT 1 FROM T_CellModelInfoForSegment subTable WHERE  KEY = 'END_ID' AND FormValue = ? AND 
			subTable.MainId = T_CellModelInfoForSegment.MainId)";
            lock (DaoHelper.LockObj)
            {
                // START_ID is written first. The later statements still find the same segments
                // because they match on END_ID, which none of the five statements changes.
                db.Execute(updateStartId, segment.StartId, segment.EndId);
                db.Execute(updateStartCode, segment.StartCode, segment.EndId);
                db.Execute(updateStartType, segment.StartType, segment.EndId);
                db.Execute(updateLineLength, segment.LineLength, segment.EndId);
                db.Execute(updateMarkerName, segment.LineName, segment.EndId);
            }
        }
        /// <summary>
        /// 按考核单元号获取回路上下关联信息
        /// </summary>
        /// <param name="surveyId"></param>
        /// <param name="reformFlag"></param>
        /// <returns></returns>
        public List<CellModelInfoForSegment> GetCellLineDetailListBySurveyId(string surveyId, int reformFlag)
        {
            // Returns the START_ID, END_ID, END_TYPE and LINE_VOLTAGE rows of loop segments in one
            // survey with the given ReformFlag. For each END_ID value, only the segment whose SORT
            // FormValue orders first among segments with RecordState 1 is kept. Ordering by MainId
            // keeps each segment's rows together.
            string sqlQuery = @"SELECT ts.* FROM T_CellModelInfoForSegment ts JOIN T_Segment s ON ts.MainId = s.Id WHERE s.SurveyId = ?
                                                    AND s.Type = 'loop' AND s.ReformFlag = ? AND s.RecordState = '1' AND( ts.KEY = 'START_ID' OR ts.KEY = 'END_ID' OR ts.KEY = 'END_TYPE' OR ts.KEY = 'LINE_VOLTAGE')
                                                    AND EXISTS (
                                                    SELECT subTable.MainId FROM T_CellModelInfoForSegment subTable WHERE ts.MainId = subTable.MainId AND subTable.KEY = 'END_ID'
                                                    AND subTable.MainId = ( SELECT subT.mainId FROM T_CellModelInfoForSegment t JOIN T_CellModelInfoForSegment subT ON t.MainId = subT.mainId WHERE t.KEY = 'END_ID'
                                                    AND subT.KEY = 'SORT' AND subTable.FormValue = t.FormValue 
													AND EXISTS ( SELECT Id FROM T_Segment WHERE RecordState = ?
                                                    AND subT.mainId = Id )
													ORDER BY subT.FormValue LIMIT 1 
													)
												) ORDER BY (ts.MainId) ";
            lock (DaoHelper.LockObj)
            {
                var data = db.Query<CellModelInfoForSegment>(sqlQuery, surveyId, reformFlag, 1);
                return data;
            }
        }

        /// <summary>
        /// 获取相关联的回路上下关联信息（去除已删除的回路）
        /// </summary>
        /// <param name="endIds"></param>
        /// <returns></returns>
        public List<CellModelInfoForSegment> GetCellLineDetailListByEndIds(List<string> endIds)
        {
            // Same selection as GetCellLineDetailListBySurveyId, but across all surveys, for the
            // END_ID values in endIds, and it also returns LINE_LENGTH. endIds are inlined as a
            // quoted list with single quotes doubled.
            string sqlQuery1 = @"SELECT ts.* FROM T_CellModelInfoForSegment ts JOIN T_Segment s ON ts.MainId = s.Id WHERE s.Type = 'loop' " +
                  "AND ( ts.KEY = 'START_ID' OR ts.KEY = 'END_ID' OR ts.KEY = 'END_TYPE' OR ts.KEY = 'LINE_VOLTAGE' OR ts.KEY = 'LINE_LENGTH') " +
                  @"AND ts.MainId IN (SELECT subTable.MainId FROM T_CellModelInfoForSegment subTable 
                                            WHERE (subTable.KEY = 'END_ID' AND subTable.FormValue in('" + string.Join("','", endIds.Select(x => x?.Replace("'", "''"))) + "') AND subTable.MainId = ( " +
                   @"SELECT subT.mainId FROM T_CellModelInfoForSegment t 
                                            JOIN T_CellModelInfoForSegment subT ON t.MainId = subT.mainId WHERE t.KEY = 'END_ID' 
                                            AND subT.KEY = 'SORT' AND subTable.FormValue = t.FormValue AND subT.MainId IN " +
                   " (SELECT Id FROM T_Segment WHERE RecordState=?) " +
                   @" ORDER BY subT.FormValue LIMIT 1
                                            )
                                            ) 
                                        ) ORDER BY (ts.MainId)";
            lock (DaoHelper.LockObj)
            {
                var data = db.Query<CellModelInfoForSegment>(sqlQuery1, 1);
                return data;
            }
        }
        /// <summary>
        /// 批量更新考核单元下回路设置
        /// </summary>
        /// <param name="updateCellList"></param>
        public void UpdateBatchSetLoops(List<CellModelInfoForSegment> updateCellList)
        {
            lock (DaoHelper.LockObj)
            {
                // All the updates commit together. Each row is matched on Key and MainId, so a
                // cell with no matching row changes nothing.
                db.BeginTransaction();
                foreach (CellModelInfoForSegment cell in updateCellList)
                {
                    db.Execute("Update T_CellModelInfoForSegment Set FormValue=? Where Key=? AND MainId=?", cell.FormValue, cell.Key, cell.MainId);
                }
                db.Commit();
            }
        }
        /// <summary>
        /// 联合回路下的支路的起/终点编码值
        /// </summary>
        /// <param name="cellModelForPointCodes"></param>
        public void UpdateUnionStartAndEndCode(List<CellModelInfoForPoint> cellModelForPointCodes)
        {
            lock (DaoHelper.LockObj)
            {
                db.BeginTransaction();
                // RunInTransaction runs inside the transaction begun just above, as a nested
                // savepoint. The loop's writes and the name rebuild below are therefore committed
                // together by the final Commit.
                db.RunInTransaction(() =>
                {
                    // For each point row, MainId is the point id and FormValue is its code.
                    // Segments that start at that point get the code as START_CODE, and segments
                    // that end at it get it as END_CODE.
                    foreach (var item in cellModelForPointCodes)
                    {
                        // This call takes DaoHelper.LockObj again. A C# lock can be re-entered by
                        // the thread that already holds it, so the call does not block.
                        UpdateStartCodeByStartId(item.FormValue, item.MainId);
                        string updateStartCode = @"UPDATE T_CellModelInfoForSegment set FormValue = ? WHERE 
			KEY = 'END_CODE' AND EXISTS ( SELECT 1 FROM T_CellModelInfoForSegment subTable 
			JOIN T_Segment s ON subTable.MainId = s.Id WHERE KEY = 'END_ID' 
            AND FormValue = ? AND subTable.MainId = T_CellModelInfoForSegment.MainId AND s.RecordState=?)";
                        db.Execute(updateStartCode, item.FormValue, item.MainId, 1);
                    }
                });
                //联合后重构段长和支路名称
                string updateSectionAndMarker = @"UPDATE T_CellModelInfoForSegment SET FormValue=
				(SELECT startcode||'-'||endcode FROM 
(SELECT cs.FormValue AS startcode,ce.FormValue AS endcode FROM T_CellModelInfoForSegment cs 
JOIN T_CellModelInfoForSegment ce ON cs.MainId=ce.MainId 
WHERE cs.MainId=T_CellModelInfoForSegment.MainId AND 
cs.Key='START_CODE' AND ce.Key='END_CODE')) 
WHERE (T_CellModelInfoForSegment.Key='LINE_NAME' OR T_CellModelInfoForSegment.Key='PASSAGE_NAME') 
AND T_CellModelInfoForSegment.MainId IN 
(SELECT s.Id FROM T_Segment s JOIN T_CellModelInfoForSegment tc ON s.Id=tc.MainId WHERE RecordState='" + (int)RecordStateEnum.Normal + @"'
AND (tc.Key='START_ID' OR tc.Key='END_ID') AND tc.FormValue 
IN('" + string.Join("','", cellModelForPointCodes.Select(x => x.MainId?.Replace("'", "''"))) + "'))";
                // Rebuilds LINE_NAME and PASSAGE_NAME of every RecordStateEnum.Normal segment that
                // starts or ends at one of the points, as START_CODE-END_CODE. For example,
                // START_CODE A1 and END_CODE B2 give A1-B2.
                db.Execute(updateSectionAndMarker);
                db.Commit();
            }
        }
        /// <summary>
        /// 根据点ids获取关联的MainId
        /// </summary>
        public List<CellModelInfoForSegment> GetUnionSegmentId(List<string> pointIds)
        {
            // Each id is quoted with its single quotes doubled, so ["p1","o'k"] becomes
            // 'p1','o''k'.
            var ids = string.Join(",", pointIds.Select(x => "'" + x?.Replace("'", "''") + "'"));
            lock (DaoHelper.LockObj)
            {
                //从回路关联表匹配起终点PointId
                string sql = @"SELECT t.* FROM T_CellModelInfoForSegment t JOIN T_Segment s ON t.MainId = s.Id WHERE t.KEY IN ('START_ID', 'END_ID')
                    AND t.FormValue IN (" + ids + ") AND s.RecordState = ?";
                // Returns the START_ID and END_ID rows whose value is one of the point ids, on
                // segments with RecordState 1. The MainId of each returned row is the segment id.
                var data = db.Query<CellModelInfoForSegment>(sql, 1);
                return data;
            }
        }
        /// <summary>
        /// 根据回路Id获取回路上下关联数据
        /// </summary>
        /// <param name="segmentIds"></param>
        /// <returns></returns>
        public List<CellModelInfoForSegment> GetCellModelBySegmentIds(List<string> segmentIds)
        {
            lock (DaoHelper.LockObj)
            {
                // Returns every key row of the listed segments, with no RecordState filter.
                return db.Query<CellModelInfoForSegment>("SELECT t.* FROM T_CellModelInfoForSegment t JOIN T_Segment s ON t.MainId = s.Id WHERE s.Id IN ('" + string.Join("','", segmentIds.Select(x => x?.Replace("'", "''"))) + "')");
            }
        }

        /// <summary>
        /// 按回路起/终点编号数组更新回路信息（终点，名称，长度）
        /// </summary>
        /// <param name="endIds"></param>
        /// <returns></returns>
        public List<CellModelInfoForSegment> SelectCellModelListByEndIds(List<string> endIds)
        {
            string sql = String.Format("exists (SELECT 1 from T_CellModelInfoForSegment subTable JOIN T_Segment s ON subTable.MainId = s.Id"
            + " where KEY = 'END_ID' and FormValue in ('{0}') and s.Type = 'loop' and s.RecordState='{1}' and subTable.MainId = T_CellModelInfoForSegment.MainId)", string.Join("','", endIds.Select(x => x?.Replace("'", "''"))), 1);
            // The fragment keeps every detail row of a loop segment with RecordState 1 whose
            // END_ID is one of endIds.
            return GetListBySql(sql);

        }

        /// <summary>
        /// 按回路终点编号更新回路信息（名称，长度）
        /// </summary>
        /// <param name="endId"></param>
        /// <returns></returns>
        public List<CellModelInfoForSegment> SelectCellModelListByEndId(string endId)
        {
            //在上下关联中找到回路ID
            string sql = "SELECT * FROM T_CellModelInfoForSegment WHERE MainId IN( " +
                "SELECT c.MainId FROM T_CellModelInfoForSegment c " +
                "JOIN T_Segment s " +
                "ON c.MainId = s.Id " +
                "WHERE KEY = 'END_ID' " +
                "AND FormValue = '" + endId?.Replace("'", "''") + "' " +
                "AND s.Type = 'loop' " +
                "AND s.RecordState = "+ (int)RecordStateEnum.Normal + ")";
            lock (DaoHelper.LockObj)
            {
                // Returns all key rows of loop segments that end at endId. RecordStateEnum.Normal
                // is written into the SQL as its integer value.
                var list = db.Query<CellModelInfoForSegment>(sql);
                return list;
            }
        }

        /// <summary>
        /// 更新回路已存在的长度
        /// </summary>
        /// <param name="endId"></param>
        /// <param name="length"></param>
        public void UpdateLastSegmentLengthByEndId(string endId, string length)
        {
            //在上下关联中找到回路ID
            string sql = @"UPDATE T_CellModelInfoForSegment SET FormValue = ? WHERE MainId IN (SELECT c.MainId FROM T_CellModelInfoForSegment c JOIN T_Segment s ON c.MainId = s.Id WHERE c.KEY = 'END_ID' AND c.FormValue = ? AND s.RecordState = ?) AND KEY = 'LINE_LENGTH'";
            lock (DaoHelper.LockObj)
            {
                // Only LINE_LENGTH rows change, and every live segment whose END_ID equals endId
                // receives the same length.
                db.Execute(sql, length, endId, (int)RecordStateEnum.Normal);
            }
        }
    }
}
