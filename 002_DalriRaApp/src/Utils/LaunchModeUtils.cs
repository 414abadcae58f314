/*
 * Classifies this launch as a first install, an update or a repeat open by comparing the app's
 * version name with the stored LastVersion preference, caching the result for the process.
 * UpdateVersion depends on GetOpenAppLaunMode having run first, because only that sets
 * thisVersion.
 */
using System;
using DalriRa.App.Log;
using DalriRa.App.Models;
using DalriRa.App.Utils;
using DalriRa.App.CrossModal;

namespace DalriRa.App.Utils
{
    /// <summary>
    /// 操作模式的提供
    /// </summary>
    public class LaunchModeUtils
    {
        /// <summary>
        /// 首次安装，全新的开始；
        /// </summary>
        public const int LMODE_NEW_INSTALL = 1;
        /// <summary>
        /// 上次打开的版本与当前版本不同，即版本更新.
        /// </summary>
        public const int LMODE_UPDATE = 2;
        /// <summary>
        /// 上次打开的版本与当前版本相同，即再次打开.
        /// </summary>
        public const int LMODE_AGAIN = 3;

        /// <summary>
        /// 0 means not yet computed; once set it is kept for the process, so calling UpdateVersion
        /// does not change what later calls return.
        /// </summary>
        private static int launchMode;
        private static string thisVersion;

        /// <summary>
        /// 获取打开应用的进入模式
        /// </summary>
        /// <returns></returns>
        public static int GetOpenAppLaunMode()
        {
            if (launchMode != 0)
                return launchMode;

            var lastVersion = SharedPreferencesProxy.GetInstance().GetFunc("LastVersion");
            thisVersion = AppNatureProxy.GetInstance().GetAppNature().VersionName;
            // A missing or empty LastVersion counts as a new install; otherwise the two version
            // names are compared exactly.
            if (string.IsNullOrEmpty(lastVersion))
            {
                launchMode = LMODE_NEW_INSTALL;
            }
            else if (!thisVersion.Equals(lastVersion))
            {
                launchMode = LMODE_UPDATE;
            }
            else if (thisVersion.Equals(lastVersion))
            {
                launchMode = LMODE_AGAIN;
            }

            return launchMode;
        }

        /// <summary>
        /// 保存当前版本号为上次打开的版本，并清除配置失败标记
        /// </summary>
        public static void UpdateVersion()
        {
            // thisVersion is set only when GetOpenAppLaunMode computes the mode, so calling this
            // first throws.
            if (thisVersion == null)
                throw new Exception(" Current Versionname is null ");

            string lastVersion = SharedPreferencesProxy.GetInstance().GetFunc("LastVersion");
            // On a repeat launch nothing is written, so the ConfigFailed flag is removed only on a
            // new install or update.
            if (!string.IsNullOrEmpty(lastVersion) && lastVersion.Equals(thisVersion))
                return;

            SharedPreferencesProxy.GetInstance().SetFunc(thisVersion, "LastVersion");
            SharedPreferencesProxy.GetInstance().RemoveFunc("ConfigFailed");
        }
    }
}
