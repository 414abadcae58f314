/*
 * A singleton DAO for zone detail key rows, each tied to a survey record through MainId. It reads
 * a zone's rows by way of T_SurveyInfo. It replaces the rows for one MainId or many by deleting
 * first and inserting after, using helpers inherited from BaseDao.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DalriRa.App.Constant;
using DalriRa.App.Models;
using SQLite;

namespace DalriRa.App.DAL
{
    public class CellModelInfoForZoneDao : BaseDao<CellModelInfoForZone>
    {
        private static SQLiteConnection db;
        private static CellModelInfoForZoneDao _instance;
        private CellModelInfoForZoneDao() { }

        public static CellModelInfoForZoneDao Instance()
        {
            lock (DaoHelper.LockObj)
            {
                db = InitConnection(DbEnum.Survey);
                return _instance ?? (_instance = new CellModelInfoForZoneDao());
            }
        }

        /// <summary>
        /// 根据调查ID获取调查小区信息表
        /// </summary>
        /// <returns></returns>
        public List<CellModelInfoForZone> GetSurvryCellListByZoneId(string zoneId)
        {
            // WHERE fragment that keeps rows whose MainId is a survey with ZoneId equal to zoneId,
            // with single quotes doubled.
            string sqlStr = "exists (SELECT 1 FROM T_SurveyInfo s where s.Id= T_CellModelInfoForZone.MainId AND s.ZoneId='" + zoneId?.Replace("'", "''") + "')";
            return GetListBySql(sqlStr);
        }


        /// <summary>
        /// 根据MainID更新信息
        /// </summary>
        /// <param name="mainIdList"></param>
        /// <param name="zoneCellList"></param>
        public void FirstDeleteByMainIdListAndInsert(List<string> mainIdList, List<CellModelInfoForZone> zoneCellList)
        {
            // Builds MainId in ('a','b') from the list, doubling single quotes, and passes it to
            // FirstDeleteBySqlThenInsert.
            string strWhere = "MainId in (" + string.Join(",", mainIdList.Select(x => "'" + x?.Replace("'", "''") + "'").ToList()) + ")";
            FirstDeleteBySqlThenInsert(strWhere, zoneCellList);
        }

        /// <summary>
        /// 根据MainId删除再插入
        /// </summary>
        /// <param name="mainId"></param>
        /// <param name="zoneCellList"></param>
        public void FirstDeleteByMainIdAndInsert(string mainId, List<CellModelInfoForZone> zoneCellList)
        {
            //删除
            DeleteByColumn("MainId", mainId, false);

            // The insert follows the delete, so the listed rows replace the ones removed for
            // mainId.
            InsertAll(zoneCellList, false);
        }
    }
}
