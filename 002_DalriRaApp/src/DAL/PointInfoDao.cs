/*
 * Reads and writes survey point rows in T_PointInfo, mostly filtered by survey, record state and
 * ReformFlag. It links points to one another through T_CellModelInfoForPoint rows, where Key names
 * a role (MAIN_ROD_ID, SUB_ROD_ID, original coordinates) and FormValue holds the related point Id
 * or the value. Every query runs on the static connection that Instance() sets, inside the
 * DaoHelper.LockObj lock that the other DAOs here also take, so calls from different threads run
 * one at a time. The save methods wrap their writes in a transaction on that connection, and on
 * failure they roll back and rethrow.
 */
using DalriRa.App.Constant;
using DalriRa.App.Models;
using SQLite;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DalriRa.App.DAL
{
    public class PointInfoDao : BaseDao<PointInfo>
    {
        /// <summary>
        /// The constructor is private, so an instance can only come from Instance(), which assigns
        /// this field; db is therefore set before any query method runs.
        /// </summary>
        private static SQLiteConnection db;
        private static PointInfoDao _instance;
        private PointInfoDao() { }
        public static PointInfoDao Instance()
        {
            lock (DaoHelper.LockObj)
            {
                // Runs on every call, not only the first, so the shared Survey connection is
                // reassigned each time while the instance is created once.
                db = InitConnection(DbEnum.Survey);
                return _instance ?? (_instance = new PointInfoDao());
            }
        }

        /// <summary>
        /// 通过SurveyId 获取逻辑杆,台变,支线点列表,除特征点外的点,含TmpFlag临时数据的点
        /// </summary>
        /// <param name="surveyId"></param>
        /// <returns></returns>
        public List<PointInfo> GetEntityBySurveyId(string surveyId)
        {
            lock (DaoHelper.LockObj)
            {
                // Only the listed columns are selected, so the other PointInfo properties keep
                // their defaults; RecordState is matched against the literal 1 and rows with a
                // null Type are skipped.
                return db.Query<PointInfo>("SELECT Id, Code, Latitude, Longitude, Parent, Type, \n                 SurveyId, RecordState,ReformFlag from T_PointInfo where Type is not null and SurveyId=? \n                 and RecordState=?", surveyId, 1);
            }
        }

        /// <summary>
        /// 查询与传入杆塔id关联的变压器对象
        /// </summary>
        /// <param name="pointId">一个或多个杆塔id</param>
        /// <returns></returns>
        public List<PointInfo> GetRelationTransformListByPointId(List<string> pointIds)
        {
            lock (DaoHelper.LockObj)
            {
                // Builds one placeholder per id, so two ids give "?,?"; the same string fills both
                // IN lists below.
                string pointStrs = string.Join(",", pointIds.Select(x => "?"));
                // The argument order must follow the placeholders in the SQL: RecordState first,
                // then the ids for FormValue IN, then the ids again for Id NOT IN. Two ids A and B
                // give [Normal, A, B, A, B].
                var args = new List<object> { RecordStateEnum.Normal };
                args.AddRange(pointIds);
                args.AddRange(pointIds);
                // Finds transformers whose MAIN_ROD_ID or SUB_ROD_ID cell names one of the given
                // points and drops any transformer that is itself in the list; only Id is filled,
                // plus the MAIN_ROD_ID value placed in Parent.
                return db.Query<PointInfo>($"SELECT p.Id,(SELECT FormValue FROM T_CellModelInfoForPoint WHERE Key='MAIN_ROD_ID' AND MainId=p.Id) as Parent FROM T_PointInfo p JOIN T_CellModelInfoForPoint c ON p.Id=c.MainId WHERE p.Type='transformer' AND p.RecordState=? AND (c.Key='MAIN_ROD_ID' OR c.Key='SUB_ROD_ID') AND c.FormValue in ({pointStrs}) AND p.Id not in ({pointStrs})", args.ToArray());
            }
        }

        /// <summary>
        /// 点表返回Code最大的杆塔对象
        /// </summary>
        /// <param name="surveyId"></param>
        /// <param name="reformFlag"></param>
        /// <returns></returns>
        public PointInfo GetMaxCodePoint(string surveyId, int reformFlag)
        {
            lock (DaoHelper.LockObj)
            {
                // Excludes feature, house, transformer, corner, substation and crossarm rows,
                // sorts by Code descending and takes one row; returns null when nothing matches.
                var points = db.Query<PointInfo>("select * from T_PointInfo where SurveyId =? and RecordState=? and ReformFlag=? and Type !='feature' and Type !='house' and Type !='transformer' and Type !='corner' and Type !='substation' and Type !='crossarm' order by Code desc LIMIT 1", surveyId, RecordStateEnum.Normal, reformFlag);
                if (points != null && points.Count > 0)
                {
                    return points[0];
                }
                return null;
            }
        }

        /// <summary>
        /// 查询与传入点对象相关的点信息
        /// </summary>
        /// <param name="pointId"></param>
        /// <returns></returns>
        public List<PointInfo> GetMainAndSubRodInfo(string pointId)
        {
            lock (DaoHelper.LockObj)
            {
                // Returns the points that this point's own MAIN_ROD_ID and SUB_ROD_ID cells refer
                // to, with no record-state filter.
                return db.Query<PointInfo>("select p.* from T_CellModelInfoForPoint c JOIN T_PointInfo p ON c.FormValue=p.Id WHERE (KEY='MAIN_ROD_ID' or KEY='SUB_ROD_ID') AND MainId=?", pointId);
            }
        }



        /// <summary>
        /// 重置点位记录
        /// </summary>
        /// <param name="surveyId"></param>
        /// <param name="reformFlag"></param>
        /// <returns></returns>
        public List<PointInfo> GetResetPointList(string surveyId, int reformFlag)
        {
            lock (DaoHelper.LockObj)
            {
                // Picks points whose current Latitude or Longitude differs from the
                // LATITUDE_ORIGINAL or LONGITUDE_ORIGINAL cell. If such a cell is missing, the
                // subquery yields NULL, the comparison is not true, and that coordinate cannot
                // select the point.
                return db.Query<PointInfo>("SELECT * FROM T_PointInfo p where (Latitude!=(SELECT FormValue FROM T_CellModelInfoForPoint where Key='LATITUDE_ORIGINAL' AND MainId=p.Id) OR Longitude!=(SELECT FormValue FROM T_CellModelInfoForPoint where Key='LONGITUDE_ORIGINAL' AND MainId=p.Id)) AND Type!='transformer' AND Type!='feature' AND SurveyId=? AND RecordState=? AND ReformFlag=?", surveyId, RecordStateEnum.Normal, reformFlag);
            }
        }

        /// <summary>
        /// 表点位纠偏集合
        /// </summary>
        /// <param name="pointIdList"></param>
        public List<PointInfo> ResetCorrectedPointCoordinate(List<string> pointIdList)
        {
            lock (DaoHelper.LockObj)
            {
                string placeholders = string.Join(",", pointIdList.Select(x => "?"));
                // Copies each listed point's original-coordinate cells back into Latitude and
                // Longitude; by SQL subquery rules, a point lacking one of those cells gets NULL
                // for that coordinate.
                db.Execute($@"UPDATE T_PointInfo SET Latitude=(SELECT FormValue FROM 
			T_CellModelInfoForPoint WHERE MainId=T_PointInfo.Id AND Key='LATITUDE_ORIGINAL') ,
			Longitude=(SELECT FormValue FROM T_CellModelInfoForPoint WHERE MainId=T_PointInfo.Id 
			AND Key='LONGITUDE_ORIGINAL') WHERE Id in ({placeholders})", pointIdList.Cast<object>().ToArray());
            }
            // Re-reads the updated rows after the lock is released, so the caller gets the
            // restored coordinates.
            return GetByColumnValue("Id", pointIdList);
        }

        /// <summary>
        /// 获取Code最大的杆塔points集合
        /// </summary>
        /// <param name="pointIdList"></param>
        /// <returns></returns>
        public PointInfo GetMaxCodePointInIdList(List<string> pointIdList)
        {
            // A null or empty list returns null without touching the database.
            if (pointIdList == null || pointIdList.Count <= 0) return null;
            lock (DaoHelper.LockObj)
            {
                string placeholders = string.Join(",", pointIdList.Select(x => "?"));
                var points = db.Query<PointInfo>($@"SELECT * FROM T_PointInfo 
			WHERE Id IN ({placeholders}) ORDER BY Code DESC LIMIT 1 ", pointIdList.Cast<object>().ToArray());
                if (points != null && points.Count > 0)
                {
                    return points[0];
                }
            }
            return null;
        }

        /// <summary>
        /// 在事务里保存点位信息
        /// </summary>
        /// <param name="point"></param>
        /// <param name="cellModelList"></param>
        public void SavePointInfo(PointInfo point, List<CellModelInfoForPoint> cellModelList)
        {
            lock (DaoHelper.LockObj)
            {
                // An exception here rolls the transaction back on the shared connection.
                db.BeginTransaction();
                try
                {
                // A point not yet stored gets all its cells inserted. For a stored point, only
                // existing cells are updated by Key and MainId, so a new key in cellModelList adds
                // no row.
                if (Get(point.Id) == null)
                {
                    CellModelInfoForPointDao.Instance().InsertAll(cellModelList);
                }
                else
                {
                    //更新这个点的cellModel信息
                    foreach (var cellModel in cellModelList)
                    {
                        db.Execute("Update T_CellModelInfoForPoint Set FormValue=? Where Key=? AND MainId=?", cellModel.FormValue, cellModel.Key, cellModel.MainId);
                    }
                }
                // Written after the cells so that the point-exists check above still sees the
                // state before this save; writing it first would make every point look existing
                // and skip the cell inserts.
                InsertOrReplace(point);
                db.Commit();
                }
                catch
                {
                    db.Rollback();
                    throw;
                }
            }
        }

        /// <summary>
        /// 查询与此次修改的杆塔关联的台变List
        /// </summary>
        /// <param name="transformerId"></param>
        /// <param name="pointId"></param>
        /// <returns></returns>
        public List<PointInfo> GetResetTransformer(string transformerId, string pointId)
        {
            lock (DaoHelper.LockObj)
            {
                // Returns Normal points, other than transformerId, whose MAIN_ROD_ID or SUB_ROD_ID
                // cell names pointId; a point whose two cells both name pointId appears twice
                // because of the join.
                return db.Query<PointInfo>(@"SELECT p.* FROM T_PointInfo p JOIN T_CellModelInfoForPoint c ON p.Id = c.MainId WHERE ( c.Key = 'SUB_ROD_ID' OR c.Key = 'MAIN_ROD_ID' ) AND p.Id != ? AND c.FormValue = ? AND p.RecordState = ?", transformerId, pointId, RecordStateEnum.Normal);
            }
        }

        /// <summary>
        /// 通过事务更新点位模型信息
        /// </summary>
        /// <param name="cellModelList"></param>
        public void UpdatePointInfoByCellModels(List<CellModelInfoForPoint> cellModelList)
        {
            lock (DaoHelper.LockObj)
            {
                db.BeginTransaction();
                try
                {
                //更新cellModel信息
                foreach (var cellModel in cellModelList)
                {
                    // Changes only FormValue, matched on Key and MainId; cells with no existing
                    // row are not created.
                    db.Execute("Update T_CellModelInfoForPoint Set FormValue=? Where Key=? AND MainId=?", cellModel.FormValue, cellModel.Key, cellModel.MainId);
                }
                db.Commit();
                }
                catch
                {
                    db.Rollback();
                    throw;
                }
            }
        }

        /// <summary>
        /// 查询point表中SurveyId为传入值的所有数据
        /// </summary>
        /// <param name="surveyId"></param>
        /// <returns></returns>
        public List<PointInfo> GetAllPointListBySurveyId(string surveyId)
        {
            // There is no RecordState filter, so rows of every state for the survey are returned.
            return GetByColumnValue("SurveyId", surveyId);
        }

        /// <summary>
        /// 查询最后一个杆塔对象
        /// </summary>
        /// <param name="surveyId"></param>
        /// <param name="reformFlag"></param>
        /// <returns></returns>
        public List<PointInfo> GetLastPoint(string surveyId, int reformFlag)
        {
            lock (DaoHelper.LockObj)
            {
                // Sorts ascending by Code, so the last element holds the highest Code; RecordState
                // is compared with the text '1'.
                return db.Query<PointInfo>("SELECT * FROM T_PointInfo WHERE SurveyId = ? AND RecordState = '1' AND ReformFlag = ? ORDER BY Code", surveyId, reformFlag);
            }
        }

        /// <summary>
        /// 查询point表中Parent为pointId的杆塔对象
        /// </summary>
        /// <param name="pointId"></param>
        /// <returns></returns>
        public List<PointInfo> GetAllPointListByPointChild(string pointId)
        {
            // Returns the points whose Parent column equals pointId, with no record-state filter.
            return GetByColumnValue("Parent", pointId);
        }

        /// <summary>
        /// 根据rodtype查询最近的一个杆塔对象
        /// </summary>
        /// <param name="surveyId"></param>
        /// <param name="reformFlag"></param>
        /// <param name="pointType"></param>
        /// <returns></returns>
        public PointInfo GetMaxCodePoint(string surveyId, int reformFlag, string pointType)
        {
            lock (DaoHelper.LockObj)
            {
                // Same as the two-argument overload except that Type must equal pointType instead
                // of excluding a fixed set; returns null when nothing matches.
                var result = db.Query<PointInfo>("SELECT * FROM T_PointInfo WHERE SurveyId =? AND RecordState =? AND ReformFlag =? AND Type = ? ORDER BY Code DESC LIMIT 1", surveyId, RecordStateEnum.Normal, reformFlag, pointType);
                if (result != null && result.Count > 0)
                {
                    return result[0];
                }
            }
            return null;
        }


        /// <summary>
        /// 通过经纬度求与点接近的点
        /// </summary>
        /// <param name="surveyId"></param>
        /// <param name="info"></param>
        /// <param name="reformFlag"></param>
        /// <returns></returns>
        public List<PointInfo> GetPointInfoByLatLng(string surveyId, PointInfo info, int reformFlag)
        {
            // Matches other non-transformer points in the same survey, state and ReformFlag whose
            // latitude and longitude each differ from info's by less than 0.000001. For example,
            // 30.1234565 against 30.1234570 differs by 0.0000005 and matches. The Id check keeps
            // info itself out.
            string sql = "SELECT * FROM T_PointInfo t WHERE t.SurveyId =? AND t.RecordState =? AND t.ReformFlag =? AND Type !='transformer' AND t.Id !=? AND ABS(t.Latitude - ?) < 0.000001 AND ABS(t.Longitude - ?) < 0.000001 ORDER BY Code DESC";
            lock (DaoHelper.LockObj)
            {
                return db.Query<PointInfo>(sql,
                    surveyId, (int)RecordStateEnum.Normal, reformFlag, info.Id, info.Latitude, info.Longitude);
            }

        }

        public List<PointInfo> GetPointInfoByLatLngs(string surveyId, List<PointInfo> infos, int reformFlag)
        {
            List<PointInfo> lines = new List<PointInfo>();
            // Runs one query per input point, lazily as the foreach enumerates. A point near
            // several inputs is added once per input, and results keep the input order.
            IEnumerable<List<PointInfo>> sList = infos
                .Select((PointInfo info) => GetPointInfoByLatLng(surveyId, info, reformFlag))
                .Where((List<PointInfo> list) => list != null);

            foreach (List<PointInfo> list in sList)
            {
                lines.AddRange(list);
            }
            List<PointInfo> lineList = lines;
            return lineList;
        }

    }
}
