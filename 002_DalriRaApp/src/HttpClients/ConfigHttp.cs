/*
 * Downloads the app's metadata configuration through one shared instance and reports the outcome
 * to a delegate supplied by the caller. When offline, it restores local metadata if that metadata
 * matches, and reports an error either way. When online, it posts to GET_META and validates the
 * envelope. On status 10200 with a nonzero version, it writes the data to file, reloads it into
 * memory, restores project metadata and saves the new version.
 */
using System;
using System.Collections.Generic;
using DalriRa.App.BLL;
using DalriRa.App.CommonUtils;
using DalriRa.App.Constant;
using DalriRa.App.Log;
using DalriRa.App.Models;
using DalriRa.App.Utils;
using JustEat.HttpClientInterception;
using LocalNotify;
using LocalNotify.Model;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Plugin.Connectivity;
using Xamarin.Forms;
namespace DalriRa.App.HttpClients
{
    public class ConfigHttp:BaseHttp
    {
        #region 属性成员
        private static ConfigHttp instance = new ConfigHttp();

        //key是通知id，value是工程id
        public static Dictionary<int,string> zoneNotifyDic = new Dictionary<int,string>();

        #endregion

        #region 初始化方法
        //防止外部实例化
        private ConfigHttp() { }

        public static ConfigHttp GetInstance()
        {
            return instance;
        }


        #endregion

        #region 核心代码

        /// <summary>
        /// 下载文件
        /// </summary>
        /// <param name="model"></param>
        /// <param name="configHttpDelegate"></param>
        public async void DownloadConfig(AppConfigRequestModel model, ConfigHttpDelegate configHttpDelegate)
        {

            // A null model returns without calling the delegate, so the caller gets no callback at
            // all.
            if (model == null) return;
            // The delegate receives the version sent in the request, even after a newer version
            // has been saved.
            int curVersion = model.ConfigVersion;

            // When offline, ex is set and reported to the delegate.
            if (!CrossConnectivity.Current.IsConnected)
            {
                // If local metadata fails the match check, the user is told a connection is
                // required. Otherwise local metadata is restored and only a no-network error is
                // reported.
                if(!MetaDataUtils.CheckMatchMetaData())
                {
                    this.ex = new Exception("请连接网络获取数据，否则工程不能正常显示和使用！");
                }
                else
                {
                    this.ex = new Exception("当前网络不可用，请选择网络！");
                    MetaDataUtils.RestoreMetaData();
                }
                await configHttpDelegate(this.ex, curVersion);
            }
            else
            {
                // The body is neither gzipped nor stripped of defaults, so every property is sent,
                // nulls included.
                await SendRequestAndGetResponse(HttpConstant.GET_META, model, false, false);
                if (this.ex == null)
                {
                    string anayzeMsg = string.Empty;
                    JObject array = CheckResponseData(this.result, out anayzeMsg);
                    if (array == null)
                    {
                        this.ex = new Exception(anayzeMsg);
                    }
                    else if (array["status"].ToString() == "10200")
                    {
                        //验证版本与json中的版本是否一致，同步后，告诉服务器版本号,同时替换内存对象
                        int versionForMetaData = (Convert.ToInt32(array["data"]["version"]?.ToString()));
                        // A missing version converts from null to 0 and is treated as no metadata
                        // for this version, so nothing is written. Otherwise the order matters:
                        // the file is written first, the in-memory copy is reloaded, the restore
                        // uses the reloaded data, and the version is saved only after the data is
                        // in place.
                        if (versionForMetaData == 0)
                        {
                            this.ex = new Exception("当前版本暂无对应的元数据");
                        }
                        else
                        {
                            //生成对应文件到指定文件加中
                            MetaDataUtils.WriteMetaDataToFile(array["data"]);

                            //同时替换内存元数据文件
                            MetaDataUtils.InitFullMetaDataFromLocalFile();
                            //恢复工程元数据到最新结构
                            MetaDataUtils.RestoreMetaData();

                            //保存版本号到本地
                            SharedPreferencesProxy.GetInstance().SetFunc((versionForMetaData).ToString(), "MetaDataVersion");
                        }
                    }
                    else if (array["status"].ToString() == "10503")
                    {
                        this.ex = new Exception("当前服务升级维护中，请稍后进行操作！");
                    }
                    else
                    {
                        this.ex = new Exception(array["message"].ToString());
                    }

                }
                // Called once per online attempt, with ex null on success.
                await configHttpDelegate(this.ex, curVersion);
            }

        }

        #endregion
    }
}
