/*
 * Upgrades data to version 5 by setting RecordState to 1 on every point, segment and attachment
 * row that has none. All three updates run in one transaction, which is rolled back, logged and
 * reported as false on failure.
 */
using System;
using DalriRa.App.Models;
using SQLite;
using DalriRa.App.Log;

namespace DalriRa.App.DAL
{
    public class Version5 : IVersion
    {
        private static ILogger Logger = LoggerFactory.GetLogger(typeof(Version5));

        public int Version => 5;

        public bool Update(SQLiteConnection conn)
        {
            try
            {
                if (!conn.IsInTransaction)
                {
                    conn.BeginTransaction();
                }

                //更新记录状态RecordState
                conn.Execute($"UPDATE T_PointInfo SET RecordState=? WHERE RecordState is null", 1);
                // Rows that already hold a RecordState are left as they are, so running the step
                // again changes nothing.
                conn.Execute($"UPDATE T_Segment SET RecordState=? WHERE RecordState is null", 1);
                conn.Execute($"UPDATE T_AttachmentInfo SET RecordState=? WHERE RecordState is null", 1);

                conn.Commit();
            }
            catch (Exception ex)
            {
                conn.Rollback();
                string exceptionMessage = $"Method:Version5.Update,Details:DB Update to Version 5 is failed";
                Logger.Logger_Error(new Exception(exceptionMessage, ex));
                return false;
            }
            return true;
        }
    }
}
