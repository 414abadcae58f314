/*
 * Upgrades data to version 6 by copying each point's PARENT form value into the Parent column of
 * T_PointInfo. The copy runs in one transaction that rolls back and returns false on failure.
 */
using System;
using DalriRa.App.Models;
using SQLite;
using DalriRa.App.Log;

namespace DalriRa.App.DAL
{
    public class Version6 : IVersion
    {
        private static ILogger Logger = LoggerFactory.GetLogger(typeof(Version6));

        public int Version => 6;

        public bool Update(SQLiteConnection conn)
        {
            try
            {
                if (!conn.IsInTransaction)
                {
                    conn.BeginTransaction();
                }

                //更新通道的parent
                conn.Execute($"Update T_PointInfo set Parent = (SELECT FormValue FROM T_CellModelInfoForPoint WHERE MainId = T_PointInfo.Id AND Key = 'PARENT')");
                // Every point has been updated by here. A point without a PARENT row gets Parent
                // NULL, since the subquery then yields no row.
                conn.Commit();
            }
            catch (Exception ex)
            {
                conn.Rollback();
                string exceptionMessage = $"Method:Version6.Update,Details:DB Update to Version 6 is failed";
                Logger.Logger_Error(new Exception(exceptionMessage, ex));
                return false;
            }
            return true;
        }
    }
}
