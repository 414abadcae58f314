/*
 * Removes every project that no T_ZoneInfo row references through ProjectId, using the same
 * singleton and shared lock as the other DAOs; Instance() must run first to set the connection.
 */
using DalriRa.App.Models;
using SQLite;
using static DalriRa.App.Constant.DbEnum;

namespace DalriRa.App.DAL
{
    public class ProjectInfoDao : BaseDao<ProjectInfo>
    {
        private static SQLiteConnection db;
        private static ProjectInfoDao _instance;
        private ProjectInfoDao() { }
        public static ProjectInfoDao Instance()
        {
            lock (DaoHelper.LockObj)
            {
                db = InitConnection(Survey);
                return _instance ?? (_instance = new ProjectInfoDao());
            }
        }

        public void DelProjectInfoContainsNoZone()
        {
            lock (DaoHelper.LockObj)
            {
                db.Execute(@"DELETE FROM T_ProjectInfo WHERE NOT EXISTS
                        (SELECT 1 FROM T_ZoneInfo z WHERE z.ProjectId = T_ProjectInfo.Id)");
            }
        }
    }
}
