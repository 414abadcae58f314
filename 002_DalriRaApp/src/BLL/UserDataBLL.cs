/*
 * Persists per-user details to a local file and requests forecast checks for all projects. The
 * save and restore paths come from DataApp.userId, so saved data is read back only while the same
 * user is current. GetFocastInfo builds a request carrying every project id and the stored token.
 * It also lists the projects whose survey state is "8" separately, and passes a callback that
 * clears stored credentials when the error asks for a new login.
 */
using DalriRa.App.DAL;
using DalriRa.App.HttpClients;
using DalriRa.App.Models;
using DalriRa.App.Utils;
using System.Collections.Generic;

namespace DalriRa.App.BLL
{
    public class UserDataBLL : IUserDataBLL
    {
        private static UserDataBLL instance = new UserDataBLL();

        private UserDataBLL() { }

        public static UserDataBLL GetInstance()
        {
            return instance == null ? new UserDataBLL() : instance;
        }
        /// <summary>
        /// 多用户交叉，序列化数据保存到本地。
        /// </summary>
        /// <param name="entity"></param>
        public void SaveEntity(UserDetails entity)
        {
            var path = DeviceEnvironmentProxy.GetInstance().GetAppUserDetailsPath(DataApp.userId);
            SerializeUserDataUtilsProxy.GetInstance().Serialize(entity, path);

        }
        /// <summary>
        /// 多用户交叉，序列化数据从本地读取
        /// </summary>
        /// <returns></returns>
        public UserDetails RestorEntity()
        {
            var path = DeviceEnvironmentProxy.GetInstance().GetAppUserDetailsPath(DataApp.userId);

            return SerializeUserDataUtilsProxy.GetInstance().Deserialize(path);
        }

        /// <summary>
        /// 请求预报检查接口
        /// </summary>
        public void GetFocastInfo() 
        {
            var projectList = ProjectBLL.GetInstance().GetALLZoneInfo();

            ProjectRequestModel projectRequestModel = new ProjectRequestModel();
            projectRequestModel.ProjectIds = new List<string>();
            projectRequestModel.Token = SharedPreferencesProxy.GetInstance().GetFunc("Token");

            // Every project goes into ProjectIds; only those with SurveyStateValue "8" also go
            // here. Example: A with "8" and B with "3" give ProjectIds [A, B] and normalStateIds
            // [A].
            List<string> normalStateIds = new List<string>();
            foreach (var project in projectList)
            {
                projectRequestModel.ProjectIds.Add(project.ProjectId);

                if (project.SurveyStateValue == "8") 
                {
                    normalStateIds.Add(project.ProjectId);
                } 
            }
            ForcastHttp.GetInstance().GetForcast(projectRequestModel,normalStateIds,ForcastRequestDelegate);
        }

        private void ForcastRequestDelegate(System.Exception ex)
        {
            if (ex != null)
            {
                // Only an exception whose message contains 重新登录 clears the stored Token and
                // Userid; a null or other error leaves them.
                if (ex.Message.Contains("重新登录"))
                {
                    SharedPreferencesProxy.GetInstance().RemoveFunc("Token");
                    SharedPreferencesProxy.GetInstance().RemoveFunc("Userid");
                }
            }
        }
    }
}
