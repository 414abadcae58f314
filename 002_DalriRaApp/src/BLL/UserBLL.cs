/*
 * Manages the current user's session services. It switches the data layer to a logged-in user and
 * initialises its database, collects diagnostics (metadata version, package name, user id), closes
 * the connection, and lists the user's backup database files. The shared instance keeps the
 * diagnostics dictionary between InitInsightsDic and GetInsightDic.
 */
using System;
using System.Collections.Generic;
using DalriRa.App.CommonUtils;
using DalriRa.App.DAL;
using DalriRa.App.HttpClients;
using DalriRa.App.Log;
using DalriRa.App.Models;
using DalriRa.App.Utils;

namespace DalriRa.App.BLL
{
    public class UserBLL :IUserBLL
    {
        private static readonly ILogger Logger = LoggerFactory.GetLogger(typeof(UserBLL));

        private static UserBLL instance = new UserBLL();

        /// <summary>
        /// Empty until InitInsightsDic runs; each run replaces it with a new dictionary.
        /// </summary>
        private Dictionary<string, string> insightsDic = new Dictionary<string, string>();

        private UserBLL() { }

        public static UserBLL GetInstance()
        {
            return instance==null? new UserBLL() : instance;
        }

        /// <summary>
        /// 初始化登陆用户
        /// </summary>
        /// <param name="userId"></param>
        public void InitLoginUser(string userId) 
        {
            // The user is set on DataApp before InitDataBase runs.
            DataApp.InitLoginUser(userId);
            DataApp.InitDataBase();

        }


        public void InitInsightsDic()
        {
            try
            {
                // A fresh dictionary each run avoids Add's duplicate-key exception. If a later
                // step throws, entries added before it remain, and the error is logged, not
                // rethrown.
                insightsDic = new Dictionary<string, string>();

                var appInfo = AppNatureProxy.GetInstance().GetAppNature();
                //添加元数据 属性
                insightsDic.Add("MetaDataVersion", SharedPreferencesProxy.GetInstance().GetFunc("MetaDataVersion"));
                //添加 包名称
                insightsDic.Add("AppPackageName", appInfo.PackageName);
                insightsDic.Add("UserId", DataApp.userId);
            }
            catch (Exception ex)
            {
                string message = $"method:InitInsightsDic" +
                    $" details:ex:{ex.Message}";

                Logger.Logger_Error(new Exception(message, ex));
            }
        }

        /// <summary>
        /// Returns the field itself; a later InitInsightsDic swaps in a new dictionary without
        /// changing ones already handed out.
        /// </summary>
        public Dictionary<string, string> GetInsightDic() 
        {
            return insightsDic;
        }
        /// <summary>
        /// 关闭连接
        /// </summary>
        /// <param name="isCloseConfig"></param>
        public void CloseConnection(bool isCloseConfig)
        {
            DataApp.CloseConnection(isCloseConfig);
        }

        public List<string> GetUserDBFileList() 
        {
            // Lists backups for DataApp.userId, so the result follows whichever user is current.
            return DeviceEnvironmentProxy.GetInstance().GetBackupFileList(DataApp.userId);
        }
    }
}
