/*
 * Downloads the resource library through one shared instance and reports the result to an awaited
 * delegate that receives only the error. When online, it posts the model to GET_RESOURCE_LIBRARY
 * and validates the envelope. On status 10200 it writes the data to file, reloads it into memory
 * and restores it; any other status becomes an exception. When offline, nothing local is restored.
 */
using System;
using System.Threading.Tasks;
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
    public class DownloadLibraryHttp:BaseHttp
    {
        /// <summary>
        /// Receives null when the library was downloaded and stored, or the error otherwise. The
        /// Task the caller returns is awaited.
        /// </summary>
        public delegate Task DownloadLibraryHttpDelegate(Exception ex);

        #region 属性成员
        private static DownloadLibraryHttp instance = new DownloadLibraryHttp();

        #endregion
        #region 初始化方法
        //防止外部实例化
        private DownloadLibraryHttp() { }

        public static DownloadLibraryHttp GetInstance()
        {
            return instance;
        }
        #endregion

        #region 核心代码
                /// <summary>
        /// 下载资源库
        /// </summary>
        /// <param name="model"></param>
        /// <param name="LibraryHttpHttpDelegate"></param>
        public async void DownloadResourceLibrary(LibraryRequestModel model, DownloadLibraryHttpDelegate LibraryHttpHttpDelegate)
        {

            // A null model ends the call with no callback.
            if (model == null) return;

            if (!CrossConnectivity.Current.IsConnected)
            {
                this.ex = new Exception("当前网络不可用，下载资源库数据失败！");
                // As in ConfigHttp, the offline path calls the delegate with the no-network error.
                await LibraryHttpHttpDelegate(this.ex);
            }
            else
            {
                // Plain JSON with every property serialized. SendRequestAndGetResponse clears ex
                // and result before sending.
                await SendRequestAndGetResponse(HttpConstant.GET_RESOURCE_LIBRARY, model, false, false);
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
                        // The write comes before the reload and restore, the same order used for
                        // metadata and rule data.
                        ResourceLibraryDataUtils.WriteResourceLibraryDataToFile(array["data"]);

                        ResourceLibraryDataUtils.InitFullResourceLibraryDataFromLocalFile();
                        ResourceLibraryDataUtils.RestoreResourceLibraryData();

                        
                    }else if (array["status"].ToString() == "10503")
                    {
                        this.ex = new Exception("当前服务升级维护中，请稍后进行操作！");
                    }
                    else
                    {
                        this.ex = new Exception(array["message"].ToString());
                    }

                }
                // Reached once per online attempt, whichever branch ran above. ex is null only on
                // status 10200.
                await LibraryHttpHttpDelegate(this.ex);
            }

        }
        #endregion
    }
}
