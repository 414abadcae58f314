/*
 * Provides the single SurveyInfoDao through Instance(), which opens the Survey connection under
 * the shared lock without storing it; all queries come from inherited BaseDao<SurveyInfo> members.
 */
using DalriRa.App.Constant;
using SQLite;
using DalriRa.App.Models;

namespace DalriRa.App.DAL
{
    public class SurveyInfoDao : BaseDao<SurveyInfo>
    {

        private static SurveyInfoDao _instance;

        private SurveyInfoDao() { }

        public static SurveyInfoDao Instance()
        {
            lock (DaoHelper.LockObj)
            {
                InitConnection(DbEnum.Survey);
                return _instance ?? (_instance = new SurveyInfoDao());
            }
        }
    }
}
