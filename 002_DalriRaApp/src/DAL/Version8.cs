/*
 * Upgrades data to version 8. Update adds a BROKEN_FLAG row set to '1' to every rod point. Then,
 * for points and segments whose ReformFlag is '1', it changes listed state keys holding '1' to
 * '2'. All statements share one transaction, which is rolled back, logged and reported as false on
 * any exception.
 */
using System;
using DalriRa.App.Models;
using SQLite;
using DalriRa.App.Log;
using System.Collections.Generic;

namespace DalriRa.App.DAL
{
    public class Version8 : IVersion
    {
        private static ILogger Logger = LoggerFactory.GetLogger(typeof(Version8));

        public int Version => 8;

        public bool Update(SQLiteConnection conn)
        {
            try
            {
                if (!conn.IsInTransaction)
                {
                    conn.BeginTransaction();
                }

                //新增杆塔是否断连标记
                List<PointInfo> pointInfo = conn.Query<PointInfo>("SELECT * FROM T_PointInfo WHERE Type = 'rod'");

                // Only points of Type 'rod' get the flag, and every rod starts with '1' whatever
                // its other data.
                foreach (var rod in pointInfo)
                {
                    conn.Execute($"INSERT INTO T_CellModelInfoForPoint(Id,Key,FormLabel,FormValue,MainId) "
                        + $" VALUES('{Guid.NewGuid().ToString("N")}','BROKEN_FLAG','是否断连','1',?)", rod.Id);

                }
                // Changes each listed state key of a reformed point that equals '1' to '2'. For
                // example, ROD_STATE '1' becomes '2' while CABLE_STATE '3' on the same point
                // stays '3'.
                conn.Execute("UPDATE T_CellModelInfoForPoint SET FormValue = '2' " +
                    "WHERE MainId IN (SELECT MainId FROM T_CellModelInfoForPoint WHERE " +
                    "MainId IN (SELECT Id FROM T_PointInfo WHERE ReformFlag = '1') AND " +
                    "KEY IN ('ELECTRIC_STATE', 'ROD_STATE', 'CABLE_STATE', 'HOUSE_STATE', 'TRANSFORMER_STATE') AND FormValue = '1') AND " +
                    "KEY IN ('ELECTRIC_STATE', 'ROD_STATE', 'CABLE_STATE', 'HOUSE_STATE', 'TRANSFORMER_STATE') AND FormValue = '1'");

                // Segments follow the same rule. On a segment with ReformFlag '1', PASSAGE_STATE
                // '1' becomes '2' while LINE_STATE '4' on it stays '4', and segments with any
                // other ReformFlag are untouched.
                conn.Execute("UPDATE T_CellModelInfoForSegment SET FormValue = '2' " +
                "WHERE MainId IN (SELECT MainId FROM T_CellModelInfoForSegment WHERE " +
                "MainId IN (SELECT Id FROM T_Segment WHERE ReformFlag = '1') AND " +
                "KEY IN ('PASSAGE_STATE', 'LINE_STATE') AND FormValue = '1') AND " +
                "KEY IN ('PASSAGE_STATE', 'LINE_STATE') AND FormValue = '1'");

                // Both state updates touch only rows still at '1', so after this commit no listed
                // state of a reformed point or segment is '1'.
                conn.Commit();
            }
            catch (Exception ex)
            {
                conn.Rollback();
                string exceptionMessage = $"Method:Version8.Update,Details:DB Update to Version 8 is failed";
                Logger.Logger_Error(new Exception(exceptionMessage, ex));
                return false;
            }
            return true;
        }
    }
}
