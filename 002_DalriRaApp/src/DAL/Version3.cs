/*
 * Upgrades the local SQLite data to version 3 by rewriting form rows, which are key/value rows
 * tied by MainId to a point, segment or zone. Update runs its steps in order on one connection.
 * Rods built from old materials get ROD_STATE '7', and points other than transformers, houses and
 * features get original-coordinate rows. Each survey gets a coordinate type, and every segment
 * becomes a loop. UpdateOldPassageDate then rebuilds passages from cable points, and house line
 * states are copied onto the segments that end at those houses.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using SQLite;
using Xamarin.Forms;
using DalriRa.App.Models;
using DalriRa.App.Log;
using DalriRa.App.Constant;

namespace DalriRa.App.DAL
{
    public class Version3 : IVersion
    {
        private static ILogger Logger = LoggerFactory.GetLogger(typeof(Version3));

        public int Version => 3;

        /// <summary>
        /// Runs every step in one transaction, so a failing step rolls back all of them; it then
        /// logs the failure and returns false.
        /// </summary>
        public bool Update(SQLiteConnection conn)
        {
            try
            {
                // If the caller already opened a transaction, this joins it rather than nesting,
                // and the Commit below then ends that outer transaction too.
                if (!conn.IsInTransaction)
                {
                    conn.BeginTransaction();
                }

                // 1.更新废弃物资后的下杆状态值
                conn.Execute($"Update T_CellModelInfoForPoint  set FormValue='7' where " +
                    $"(Key='ROD_STATE' AND MainId in (Select MainId from T_CellModelInfoForPoint where Key='USE_OLD_MATERIALS' and FormValue='1'))");

                // 2. 新增杆塔原始坐标
                List<PointInfo> pointInfos = conn.Query<PointInfo>(
                    "SELECT * FROM T_PointInfo where Type!='transformer' AND Type!='house' AND Type!='feature'");
                // Each point gets a LATITUDE_ORIGINAL row and a LONGITUDE_ORIGINAL row holding its
                // current coordinates as text. Each row takes a fresh Guid in "N" form (32 hex
                // digits) as its Id.
                foreach (PointInfo pointInfo in pointInfos)
                {
                    conn.Execute($"INSERT INTO T_CellModelInfoForPoint(Id, Key, FormValue, FormLabel, MainId)" +
                        $" VALUES('{Guid.NewGuid().ToString("N")}', 'LATITUDE_ORIGINAL', ?, '原始纬度', ?)", pointInfo.Latitude.ToString(), pointInfo.Id);
                    conn.Execute($"INSERT INTO T_CellModelInfoForPoint(Id, Key, FormValue, FormLabel, MainId)" +
                        $" VALUES('{Guid.NewGuid().ToString("N")}', 'LONGITUDE_ORIGINAL', ?, '原始经度', ?)", pointInfo.Longitude.ToString(), pointInfo.Id);
                }

                //3 根据勘察信息，判断勘察坐标系是否原始坐标系
                List<SurveyInfo> surveyInfos = conn.Query<SurveyInfo>("SELECT * FROM T_SurveyInfo");
                // COORD_TYPE is '0' when any point belongs to the survey and '1' otherwise, so a
                // survey with 12 points gets '0' and an empty one gets '1'. surveyInfo.Id is
                // passed twice because the SQL has two ? marks.
                foreach (var surveyInfo in surveyInfos)
                {
                    conn.Execute($"INSERT INTO T_CellModelInfoForZone(Id, Key, FormValue, FormLabel, MainId) VALUES(" +
                        $"'{Guid.NewGuid().ToString("N")}', 'COORD_TYPE', (CASE WHEN (select count(1) from T_PointInfo where SurveyId=?) >0 THEN '0' ELSE  '1' end), '勘察坐标系', ?)", surveyInfo.Id, surveyInfo.Id);
                }

                // 3.更新回路是否为闭合环
                // 新增状态都是闭合环，存在开环就禁止提交，因此直接修改全部状态
                conn.Execute("UPDATE T_Segment SET Type='loop'");

                //4.手机旧数据中的通道数据变成回路
                UpdateOldPassageDate(conn);

                //5.隐患点回路状态与绑定隐患点状态相同
                conn.Execute("UPDATE T_CellModelInfoForSegment SET FormValue=(SELECT FormValue FROM T_CellModelInfoForPoint "
                    + "JOIN T_PointInfo p ON MainId=p.Id WHERE Key='LINE_STATE' AND p.Type='house' "
                    + "AND MainId=(SELECT FormValue FROM T_CellModelInfoForSegment s WHERE s.MainId=T_CellModelInfoForSegment.MainId AND s.Key='END_ID')) "
                    + "WHERE Key='LINE_STATE' AND MainId in (SELECT MainId FROM T_CellModelInfoForSegment WHERE Key='END_ID' AND FormValue in(SELECT Id FROM T_PointInfo WHERE Type='house')) "
                    + "AND EXISTS(SELECT FormValue FROM T_CellModelInfoForPoint JOIN T_PointInfo p ON MainId=p.Id WHERE Key='LINE_STATE' AND p.Type='house' "
                    + "AND MainId IN (SELECT FormValue FROM T_CellModelInfoForSegment s2 WHERE s2.MainId=T_CellModelInfoForSegment.MainId AND s2.Key='END_ID'))");

                // The loop reset runs before UpdateOldPassageDate, so the passages that method
                // inserts keep Type 'passage'. The house state copy is guarded by EXISTS, so a
                // segment whose end house has no LINE_STATE keeps its own value rather than
                // becoming NULL.
                conn.Commit();
            }
            catch (Exception ex)
            {
                // Undoes all steps, including passages already inserted.
                conn.Rollback();
                string exceptionMessage = $"Method:Version3.Update,Details:DB Update to Version 3 is failed";
                Logger.Logger_Error(new Exception(exceptionMessage, ex));
                return false;
            }

            return true;
        }

        /// <summary>
        /// Turns each cable point that has a PASSAGE_STATE row and a non-zero parent into a
        /// 'passage' segment running from the parent to the point. It writes one T_Segment row,
        /// then one INSERT ... SELECT ... UNION ALL statement that writes all of that segment's
        /// form rows. Exceptions propagate to Update, which rolls everything back.
        /// </summary>
        private void UpdateOldPassageDate(SQLiteConnection conn)
        {
            // Returns all form rows of each qualifying point, not only the matched keys; the
            // point's PARENT must be neither null nor '0'.
            List<CellModelInfoForPoint> cables = conn.Query<CellModelInfoForPoint>("SELECT* FROM T_CellModelInfoForPoint WHERE EXISTS (" +
                "SELECT 1 FROM T_CellModelInfoForPoint subTable JOIN T_PointInfo s ON subTable.MainId = s.Id WHERE KEY = 'PASSAGE_STATE' AND s.Type = 'cable' AND s.id = T_CellModelInfoForPoint.mainId ) AND EXISTS ( SELECT 1 FROM T_CellModelInfoForPoint subTable WHERE KEY = 'PARENT' and FormValue != '0' and FormValue IS NOT NULL AND Mainid = T_CellModelInfoForPoint.mainId)");
            // Distinct MainIds give one passage per cable point.
            List<string> mainIds = cables?.Select(X => X.MainId).Distinct().ToList();
            foreach (var mainId in mainIds)
            {
                List<CellModelInfoForPoint> models = cables.GetDynamicModelListByProperty(mainId, "MainId");
                // guid is the new segment's Id and the MainId of every form row below.
                string guid = Guid.NewGuid().ToString("N");

                conn.Execute("INSERT INTO T_Segment(Id, SurveyId, Type) VALUES ('" + guid + "', ?, 'passage')", models.GetFieldValueByProperty("SUREY_ID", "Key") ?? string.Empty);

                // Placeholders bind by position, so each appended ? must be matched by an Add to
                // segInfoArgs in the same order. Moving a block without its Add shifts every later
                // value.
                StringBuilder segInfoSql = new StringBuilder();
                List<object> segInfoArgs = new List<object>();
                segInfoSql.Append("INSERT INTO T_CellModelInfoForSegment(Id, Key, FormLabel, FormValue, MainId)");
                // 起点ID
                string parentId = models.GetFieldValueByProperty("PARENT", "Key") ?? string.Empty;
                segInfoSql.Append("SELECT '" + Guid.NewGuid().ToString("N") + "', 'START_ID', '起点ID', ?, '" + guid + "'");
                segInfoArgs.Add(parentId);
                // 终点ID
                string endId = models.GetFieldValueByProperty("ID", "Key") ?? string.Empty;
                segInfoSql.Append("UNION ALL SELECT '" + Guid.NewGuid().ToString("N") + "', 'END_ID', '终点ID', ?, '" + guid + "'");
                segInfoArgs.Add(endId);
                // 起点编号
                segInfoSql.Append("UNION ALL SELECT '" + Guid.NewGuid().ToString("N") + "', 'START_CODE', '起点编号', FormValue, '" + guid + "' FROM T_CellModelInfoForPoint " +
                    "WHERE (KEY = 'CABLE_CODE' OR KEY='ROD_CODE' OR KEY='ELECTRIC_CODE' OR KEY='CROSSARM_CODE' OR KEY='HOUSE_NAME' OR KEY='CORNER_NAME')" +
                    "AND MainId = ? ");
                // START_CODE selects from the parent's rows, so it adds one row per matching code
                // or name key: none if the parent has none, two if it has both ROD_CODE and
                // CROSSARM_CODE. END_CODE follows the same rule for the point's CABLE_CODE.
                segInfoArgs.Add(parentId);
                // 终点编号
                segInfoSql.Append("UNION ALL SELECT '" + Guid.NewGuid().ToString("N") + "', 'END_CODE', '终点编号', FormValue,'" + guid + "' FROM T_CellModelInfoForPoint " +
                    "WHERE KEY = 'CABLE_CODE' AND MainId = ? ");
                segInfoArgs.Add(endId);
                // 起点类型
                var parentRod = conn.Query<PointInfo>("SELECT Type FROM T_PointInfo WHERE Id = ?", parentId).FirstOrDefault();
                // The type is written as a literal taken from PointTypeConsts.PointTypes, indexed
                // by the point's Type, not as the raw Type.
                segInfoSql.Append("UNION ALL SELECT '" + Guid.NewGuid().ToString("N") + "', 'START_TYPE', '起点类型', '" + PointTypeConsts.PointTypes[parentRod.Type] + "', '" + guid + "'");
                // 终点类型
                var endRod = conn.Query<PointInfo>("SELECT Type FROM T_PointInfo WHERE Id = ?", endId).FirstOrDefault();
                segInfoSql.Append("UNION ALL SELECT '" + Guid.NewGuid().ToString("N") + "', 'END_TYPE', '终点类型', '" + PointTypeConsts.PointTypes[endRod.Type] + "', '" + guid + "'");
                // 勘察信息ID
                segInfoSql.Append("UNION ALL SELECT '" + Guid.NewGuid().ToString("N") + "', 'SUREY_ID', '勘察信息ID', ?, '" + guid + "'");
                segInfoArgs.Add(models.GetFieldValueByProperty("SUREY_ID", "Key") ?? string.Empty);
                // 勘察时间
                segInfoSql.Append("UNION ALL SELECT '" + Guid.NewGuid().ToString("N") + "', 'SUREY_TIME', '勘察时间', ?, '" + guid + "'");
                segInfoArgs.Add(models.GetFieldValueByProperty("SUREY_TIME", "Key") ?? string.Empty);
                // 备注
                segInfoSql.Append(String.Format("UNION ALL SELECT '{0}', 'REMARKS', '备注', '{1}', '{2}'", Guid.NewGuid().ToString("N"), null, guid));
                // 通道信息ID
                segInfoSql.Append("UNION ALL SELECT '" + Guid.NewGuid().ToString("N") + "', 'ID', '通道信息ID', '" + guid + "', '" + guid + "'");
                
                // 通道名称
                segInfoSql.Append("UNION ALL SELECT '" + Guid.NewGuid().ToString("N") + "', 'PASSAGE_NAME', '通道名称', FormValue, '" + guid + "' FROM T_CellModelInfoForSegment " +
                    "WHERE KEY = 'LINE_NAME' AND MainId = (SELECT MainId FROM T_CellModelInfoForSegment WHERE KEY = 'END_ID' AND FormValue = ?) ");
                // PASSAGE_NAME copies the LINE_NAME of a segment whose END_ID is this point. The =
                // subquery takes its first match, and no row is added when none exists.
                segInfoArgs.Add(endId);
                
                // 始末杆通道状态、敷设方式、排列方式、保护方式

                segInfoSql.Append("UNION ALL SELECT '" + Guid.NewGuid().ToString("N") + "', 'PASSAGE_STATE', '通道状态', ?, '" + guid + "'");
                // These four values, like SUREY_ID and SUREY_TIME above, come from the point's own
                // rows, with an empty string when a key is missing.
                segInfoArgs.Add(models.GetFieldValueByProperty("PASSAGE_STATE", "Key") ?? string.Empty);
                segInfoSql.Append("UNION ALL SELECT '" + Guid.NewGuid().ToString("N") + "', 'LAYING_MODE', '敷设方式', ?, '" + guid + "'");
                segInfoArgs.Add(models.GetFieldValueByProperty("LAYING_MODE", "Key") ?? string.Empty);
                segInfoSql.Append("UNION ALL SELECT '" + Guid.NewGuid().ToString("N") + "', 'CABLE_SORT_MODE', '排列方式', ?, '" + guid + "'");
                segInfoArgs.Add(models.GetFieldValueByProperty("CABLE_SORT_MODE", "Key") ?? string.Empty);
                segInfoSql.Append("UNION ALL SELECT '" + Guid.NewGuid().ToString("N") + "', 'PROTECT_MODE', '保护方式', ?, '" + guid + "'");
                segInfoArgs.Add(models.GetFieldValueByProperty("PROTECT_MODE", "Key") ?? string.Empty);
                conn.Execute(segInfoSql.ToString(), segInfoArgs.ToArray());
            }
        }
    }
}
