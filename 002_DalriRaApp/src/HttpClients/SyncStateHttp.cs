/*
 * Requests the current state of projects from the server, and returns it as a list of
 * ProjectStateEntity through the delegate declared in this class.
 */
using System;
using System.Collections.Generic;
using DalriRa.App.CommonUtils;
using DalriRa.App.Constant;
using DalriRa.App.Models;
using DalriRa.App.Utils;
using DalriRa.App.ViewModels;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;

namespace DalriRa.App.HttpClients
{
    public class SyncStateHttp : BaseHttp
    {
        /// <summary>
        /// Callback contract: projectStates holds the server's states on success and is empty
        /// whenever ex is set.
        /// </summary>
        public delegate void SyncStateDelegate(List<ProjectStateEntity> projectStates, Exception ex);

        private SyncStateHttp() { }

        private static SyncStateHttp instance = new SyncStateHttp();

        public static SyncStateHttp GetInstance()
        {
            return instance;
        }

        /// <summary>
        /// 发起状态同步请求
        /// </summary>
        public async void SyncStateRequest(ProjectRequestModel model, SyncStateDelegate syncStateDelegate)
        {
            if (null == model) return;
            string requestUri = HttpConstant.STATESYNC;
            await SendRequestAndGetResponse(requestUri, model, false, false);
            // Starts empty, so any failure reports an empty list together with ex rather than
            // null.
            List<ProjectStateEntity> projectStates = new List<ProjectStateEntity>();
            if (ex == null)
            {
                string anayzeMsg = string.Empty;
                JObject array = CheckResponseData(result, out anayzeMsg,null);
                if (array == null)
                {
                    ex = new Exception(anayzeMsg);
                }
                else
                {
                    if (array["status"].ToString() == "10200")
                    {//一般模式
                        // Only status 10200 fills the list, deserializing the data array directly
                        // into ProjectStateEntity objects.
                        projectStates = array["data"].ToObject<List<ProjectStateEntity>>();
                    }
                    else if (array["status"].ToString() == "10503")
                    {
                        ex = new Exception("当前服务升级维护中，请稍后进行操作！");
                    }
                    else
                    {
                        ex = new Exception(array["message"].ToString());
                    }
                }
            }
            // Because the method is async void, this delegate call is the caller's only way to
            // learn the outcome; a null model skips it.
            syncStateDelegate(projectStates, ex);
        }
    }
}
