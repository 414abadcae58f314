/*
 * Provides a singleton data access object over the survey database for navigation point rows. It
 * reads the rows of one RelationId whose DeleteFlag is '0', and it soft-deletes rows by Id. Every
 * query runs under the shared DaoHelper.LockObj, so these calls take turns with any other code
 * that locks the same object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DalriRa.App.Constant;
using DalriRa.App.Models;
using SQLite;

namespace DalriRa.App.DAL
{
    public class AidedNavigationDao : BaseDao<NavigationPointInfo>
    {
        private static SQLiteConnection db;
        private static AidedNavigationDao _instance;
        private AidedNavigationDao() { }

        /// <summary>
        /// Each call runs InitConnection again and replaces the shared static connection, while the
        /// instance is created only once. The query methods use that connection, so they need this
        /// method to have been called first.
        /// </summary>
        public static AidedNavigationDao Instance()
        {
            lock (DaoHelper.LockObj)
            {
                db = InitConnection(DbEnum.Survey);
                return _instance ?? (_instance = new AidedNavigationDao());
            }
        }

        /// <summary>
        /// 按发起者查询辅助导航预告数据
        /// </summary>
        /// <param name="relationId"></param>
        /// <returns></returns>
        public List<NavigationPointInfo> GetNavigationPointListByRelationId(string relationId)
        {
            lock (DaoHelper.LockObj)
            {
                var list = db.Query<NavigationPointInfo>("SELECT * from T_NavigationPointInfo WHERE RelationId = ? And DeleteFlag = '0'", relationId);
                return list;
            }
        }

        /// <summary>
        /// 逻辑删除，修改删除标记
        /// </summary>
        /// <returns></returns>
        public void DeleteDatasByMainId(List<string> id)
        {
            lock (DaoHelper.LockObj)
            {
                // The ids are joined into a quoted IN list with single quotes doubled, so
                // ["a","b'c"] becomes IN ('a','b''c'). DeleteFlag is set to 1 and the rows stay in
                // the table.
                db.Execute("UPDATE T_NavigationPointInfo SET DeleteFlag = 1 WHERE Id IN ('" + string.Join("','", id.Select(x => x?.Replace("'", "''"))) + "')");
            }
        }
    }
}
