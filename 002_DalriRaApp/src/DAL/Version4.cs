/*
 * Upgrades data to version 4 by giving each loop segment the cable number of the point it ends at.
 * Update reads CABLE_NUMBER rows from points that have a non-zero PARENT and rewrites each one as
 * a segment form row. It inserts them all in one transaction, and on any exception it rolls back,
 * logs and returns false.
 */
using System;
using System.Collections.Generic;
using SQLite;
using Xamarin.Forms;
using DalriRa.App.Models;
using DalriRa.App.Log;
using DalriRa.App.Constant;

namespace DalriRa.App.DAL
{
    public class Version4 : IVersion
    {
        private static ILogger Logger = LoggerFactory.GetLogger(typeof(Version4));

        public int Version => 4;

        public bool Update(SQLiteConnection conn)
        {
            try
            {
                if (!conn.IsInTransaction)
                {
                    conn.BeginTransaction();
                }

                //旧版APP用户无法补录通道终点上电缆号，导致通道无法联网
                //更新：将通道终点的电缆号作为以该点为终点的回路的电缆号
                List<CellModelInfoForSegment> cellModels = conn.Query<CellModelInfoForSegment>("SELECT p.Key,p.FormLabel,p.FormValue, (SELECT t.MainId FROM T_CellModelInfoForSegment t \r\n                        JOIN T_Segment s ON t.MainId = s.Id WHERE t. KEY = 'END_ID' AND t.FormValue = p.MainId AND \r\n                        s.Type = 'loop') AS MainId FROM T_CellModelInfoForPoint p where Key='CABLE_NUMBER' AND EXISTS \r\n                        (SELECT 1 FROM T_CellModelInfoForPoint c WHERE c.Key = 'PARENT' AND c.FormValue != '0' AND \r\n                        c.MainId = p.MainId)");

                // The query keeps each point's Key, FormLabel and FormValue but swaps MainId for
                // the Id of the loop segment whose END_ID is that point. This lets the rows map
                // straight onto CellModelInfoForSegment.
                List<CellModelInfoForSegment> newCellModels = new List<CellModelInfoForSegment>();
                foreach(CellModelInfoForSegment cellModel in cellModels)
                {
                    // The query does not select Ids, so each row gets a fresh one before insert.
                    cellModel.Id = Guid.NewGuid().ToString("N");
                    newCellModels.Add(cellModel);
                }
                if (newCellModels?.Count > 0)
                {
                    // An empty list is skipped; otherwise all rows go in through one InsertAll
                    // with OR REPLACE.
                    conn.InsertAll(newCellModels, "OR REPLACE", true);
                }

                conn.Commit();
            }
            catch (Exception ex)
            {
                conn.Rollback();
                string exceptionMessage = $"Method:Version4.Update,Details:DB Update to Version 4 is failed";
                Logger.Logger_Error(new Exception(exceptionMessage, ex));
                return false;
            }

            return true;
        }
    }
}
