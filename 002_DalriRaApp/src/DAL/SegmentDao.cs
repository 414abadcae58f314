/*
 * Manages line segments in T_Segment together with their T_CellModelInfoForSegment rows, whose
 * START_ID and END_ID keys hold the Ids of the points a segment joins. No method here removes
 * rows; segments are marked with RecordStateEnum.Delete instead. SaveSinglePointSegmentInfoByEndId
 * compares the segments currently ending at a point with a new set and, in one transaction,
 * soft-deletes, inserts or updates each one. Instance() must be called first to set the shared
 * connection, and every database step runs under DaoHelper.LockObj.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DalriRa.App.Constant;
using SQLite;
using DalriRa.App.Models;
using DalriRa.App.Log;

namespace DalriRa.App.DAL
{
    /// <summary>
    /// 区段数据库操作对象
    /// </summary>
    public class SegmentDao : BaseDao<Segment>
    {
        /// <summary>
        /// 获取日志对象
        /// </summary> 
        private static ILogger Logger = Log.LoggerFactory.GetLogger(typeof(SegmentDao));

        /// <summary>
        /// 数据库连接
        /// </summary>
        private static SQLiteConnection db;

        /// <summary>
        /// 实例
        /// </summary>
        private static SegmentDao _instance;

        /// <summary>
        /// 构造
        /// </summary>
        private SegmentDao() { }

        /// <summary>
        /// 获取实例
        /// </summary>
        public static SegmentDao Instance()
        {
            lock (DaoHelper.LockObj)
            {
                // The connection is reassigned on every call, while the instance is created only
                // once.
                db = InitConnection(DbEnum.Survey);                
                return _instance ?? (_instance = new SegmentDao());
            }
        }

        /// <summary>
        /// 根据线的终点查询出线list
        /// </summary>
        /// <param name="endId">线的终点</param>
        /// <returns></returns>
        public List<Segment> GetSegmentList(string endId)
        {
            lock (DaoHelper.LockObj)
            {
                // The EXISTS subquery ties each outer segment to its own END_ID cell equal to
                // endId; only Normal segments are returned.
                return db.Query<Segment>("Select * from T_Segment where exists ( select 1 from T_Segment subTable join T_CellModelInfoForSegment s on subTable.Id = s.MainId where  KEY = 'END_ID' and FormValue = ? and s.MainId = T_Segment.Id ) AND RecordState=?", endId, (int)RecordStateEnum.Normal);
            }
        }

        /// <summary>
        /// 根据终点集合查询出线list
        /// </summary>
        /// <param name="endId">线的终点</param>
        /// <returns></returns>
        public List<Segment> GetSegmentListByEndIds(List<string> endIds)
        {
            lock (DaoHelper.LockObj)
            {
                string placeholders = string.Join(",", endIds.Select(x => "?"));
                // Unlike GetSegmentList, this accepts any state except Delete, whose number is
                // written into the SQL as a quoted literal; the ids fill the IN list.
                return db.Query<Segment>($"Select * from T_Segment where exists ( select 1 from T_Segment subTable join T_CellModelInfoForSegment s on subTable.Id = s.MainId where  KEY = 'END_ID' and FormValue in ({placeholders}) and s.MainId = T_Segment.Id and subTable.RecordState!='{(int)RecordStateEnum.Delete}')", endIds.Cast<object>().ToArray());
            }

        }

        /// <summary>
        /// 保存区段数据
        /// </summary>
        /// <param name="segmentInforList"></param>
        /// <param name="cellSegmentList"></param>
        public void SaveSegmentInfoAndDetail(List<Segment> segmentInforList, List<CellModelInfoForSegment> cellSegmentList)
        {
            lock (DaoHelper.LockObj)
            {
                try
                {
                    db.BeginTransaction();
                    InsertAll(segmentInforList);
                    CellModelForSegmentDao.Instance().InsertAll(cellSegmentList);
                    db.Commit();
                }
                catch (Exception ex)
                {
                    // Rolls back and logs the error, with the original kept as the inner
                    // exception. The exception is not rethrown, so the caller gets no sign that
                    // the save failed.
                    db.Rollback();
                    //错误提示并记入日志
                    var errorMsg = "method:SaveSegmentInfoAndDetail,errormsg:" + ex.Message + ",Save Segment's Info And Detail in Transaction failed";
                    Logger.Logger_Error(new Exception(errorMsg, ex));
                }
            }
        }

        /// <summary>
        /// 保存单个点线段信息
        /// </summary>
        /// <param name="endId"></param>
        /// <param name="segmentList"></param>
        /// <param name="cellModelList"></param>
        public void SaveSinglePointSegmentInfoByEndId(string endId, List<Segment> segmentList, List<CellModelInfoForSegment> cellModelList, string segmentType = "loop")
        {
            //查询ENDID等于起点的区段
            var s = GetSegmentList(endId)?.Where(x => x.Type == segmentType);

            //编辑需要新增的区段
            var newSegmentIds = segmentList?.Select(x => x.Id)?.Except(s?.Select(x => x.Id));

            //编辑需要更新的区段
            var updateIds = segmentList?.Select(x => x.Id)?.Intersect(s?.Select(x => x.Id));
            // The sets are worked out before taking the lock. With existing segments {A,B} of
            // segmentType at endId and incoming {B,C}, newSegmentIds is {C}, updateIds is {B} and
            // deleteIdList below is {A}; this line keeps B's cell models. cellModelList is used
            // here without ?. so it must not be null.
            var updateModelList = cellModelList.Where(x => updateIds.Contains(x.MainId));
            var deleteIdList = s?.Select(x => x.Id)?.Except(segmentList?.Select(x => x.Id))?.ToList();
            // Builds one placeholder per segment to soft-delete, for the UPDATE's IN list.
            string deleteIds = String.Join(",", deleteIdList?.Select(x => "?"));
            lock (DaoHelper.LockObj)
            {
                db.BeginTransaction();
                try
                {
                //将与此参数endId关联的区段的RecordState赋值为2
                db.Execute($"UPDATE T_Segment SET RecordState='{(int)RecordStateEnum.Delete}' WHERE Id IN({deleteIds})", deleteIdList.Cast<object>().ToArray());

                //保存新增的线段
                InsertAll(segmentList?.Where(x => newSegmentIds.Contains(x.Id))?.ToList());
                //保存与此参数endId关联的区段的模型数据
                CellModelForSegmentDao.Instance().InsertAll(cellModelList?.Where(x => newSegmentIds.Contains(x.MainId))?.ToList());

                //更新线段模型
                foreach(var model in updateModelList)
                {
                    // Existing cells of kept segments get the new FormValue by Key and MainId; a
                    // key not already stored adds no row.
                    db.Execute("Update T_CellModelInfoForSegment Set FormValue=? Where Key=? AND MainId=?", model.FormValue, model.Key, model.MainId);
                }
                db.Commit();
                }
                catch
                {
                    // Any failure undoes the soft delete, inserts and updates together, and the
                    // exception reaches the caller.
                    db.Rollback();
                    throw;
                }
            }
        }

        /// <summary>
        /// 删除关联段
        /// </summary>
        /// <param name="pointIds"></param>
        public void DeleteUnionSegment(List<string> pointIds)
        {
            lock (DaoHelper.LockObj)
            {
                string placeholders = string.Join(",", pointIds.Select(x => "?"));
                // Soft-deletes Normal segments whose START_ID or END_ID cell names any of the
                // points, so a segment touching a point from either end is included.
                db.Execute($"UPDATE T_Segment SET RecordState='{(int)RecordStateEnum.Delete}' WHERE Id IN(SELECT MainId FROM T_CellModelInfoForSegment WHERE (Key='START_ID' OR Key='END_ID') AND FormValue IN({placeholders})) AND RecordState='{(int)RecordStateEnum.Normal}'", pointIds.Cast<object>().ToArray());
            }
        }


        /// <summary>
        /// 维护 撤销操作后的线段数据
        /// </summary>
        /// <param name="segmentIds"></param>
        /// <returns></returns>
        public List<Segment> GetSegmentListByUndoUnion(List<string> segmentIds)
        {
            lock (DaoHelper.LockObj)
            {
                string placeholders = string.Join(",", segmentIds.Select(x => "?"));
                // Keeps only the given segments whose END_ID cell refers to a point with Parent
                // '0'; no RecordState filter applies.
                return db.Query<Segment>($"SELECT s.* FROM T_Segment s JOIN T_CellModelInfoForSegment t ON s.Id = t.MainId WHERE s.Id IN ({placeholders}) AND t.Key = 'END_ID' AND EXISTS ( Select 1 FROM T_PointInfo p WHERE p.Parent = '0' AND p.Id = t.FormValue)", segmentIds.Cast<object>().ToArray());
            }
        }


        /// <summary>
        /// 维护 重做操作后的线段数据
        /// </summary>
        /// <param name="segmentIds"></param>
        /// <returns></returns>
        public List<Segment> GetSegmentListByRedoUnion(List<string> segmentIds)
        {
            lock (DaoHelper.LockObj)
            {
                string placeholders = string.Join(",", segmentIds.Select(x => "?"));
                // Keeps only the given segments that are in the Normal state.
                return db.Query<Segment>($"SELECT * FROM T_Segment  WHERE Id IN ({placeholders}) AND RecordState='{(int)RecordStateEnum.Normal}'", segmentIds.Cast<object>().ToArray());
            }
        }
    }
}
