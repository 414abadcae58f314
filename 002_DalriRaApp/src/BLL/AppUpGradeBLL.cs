/*
 * Runs the app's database version upgrade through UpdateManager and logs an error when the update
 * reports failure. One instance is created eagerly in _instance and handed out by getInstance.
 */
using System;
using DalriRa.App.DAL;
using DalriRa.App.Log;

namespace DalriRa.App.BLL
{
    /// <summary>
    /// 类名：AppUpGradeBLL
    /// 功能描述：App升级处理类业务逻辑
    /// 完成时间：2019-07-30
    /// </summary>
    public class AppUpGradeBLL : IAppUpGradeBLL
    {
        private AppUpGradeBLL()
        { }

        public static AppUpGradeBLL _instance = new AppUpGradeBLL();

        private static ILogger Logger = LoggerFactory.GetLogger(typeof(AppUpGradeBLL));

        public static AppUpGradeBLL getInstance()
        {
            if (_instance == null)
            {
                return new AppUpGradeBLL();
            }
            else
            {
                return _instance;
            }
        }

        /// <summary>
        /// 方法名：UpdateDataManager
        /// 功能描述：App版本升级数据库更新并结果判断
        /// 参数：无参数
        /// 完成日期：2019-07-30
        /// </summary>
        public void UpdateDataManager()
        {
            var updatemanager = new UpdateManager();
            if (!updatemanager.Update())
            {
                // The failure is only logged, not thrown, so callers carry on whatever the upgrade
                // result.
                Logger.Logger_Error(new Exception("Method:AppUpGradeBLL.UpdateDataManager(),Details:Update Database version is failed"));
            }
        }
    }
}
