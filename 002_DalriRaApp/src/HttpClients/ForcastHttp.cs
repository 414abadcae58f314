/*
 * Requests pre-review compliance results for projects and turns them into local zone updates and
 * Android notifications. GetForcast posts the model to FORCAST and reports the envelope outcome to
 * a delegate. UpDateZoneForcast walks the returned forms, tracks requested projects missing from
 * the reply and projects marked for deletion, collects forecast time and info rows, and raises
 * notifications. UpdateZoneList then writes new states through UpdateZoneState and saves the
 * forecast rows through the project BLL. Notification ids are kept in ConfigHttp.zoneNotifyDic so
 * a project that already has one reuses it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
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
    public class ForcastHttp:BaseHttp
    {
        #region 属性成员
        /// <summary>
        /// Project data access used to read survey info and to save zone states and forecast rows.
        /// </summary>
        private readonly IProjectBLL _projectBll = ProjectBLL.GetInstance();
        private static ForcastHttp instance = new ForcastHttp();

        #endregion

        #region 初始化方法
        //防止外部实例化
        private ForcastHttp() { }

        public static ForcastHttp GetInstance()
        {
            return instance;
        }


        #endregion

        #region 核心代码

        /// <summary>
        /// 预审合规接口
        /// </summary>
        /// <param name="model"></param>
        /// <param name="DelProjectIds"></param>
        /// <param name="forcastRequestDelegate"></param>
        public async void GetForcast(ProjectRequestModel model,List<string> DelProjectIds, ForcastRequestDelegate forcastRequestDelegate)
        {
            try
            {
                // A null model returns inside the try without calling the delegate.
                if (model == null) return;
                await SendRequestAndGetResponse(HttpConstant.FORCAST, model, false, false);
                if (this.ex == null)
                {
                    string anayzeMsg = string.Empty;
                    JObject array = CheckResponseData(this.result, out anayzeMsg);
                        
                    if (array == null) {
                        this.ex = new Exception(anayzeMsg);
                    }
                    else if (array["status"].ToString() == "10200")
                    {
                        JToken ForcastData = array["data"];
                        if (ForcastData == null) return;
                        List<string> diffProjectId = model.ProjectIds;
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
                // Invoked without await. ex is null when the status was 10200.
                forcastRequestDelegate(this.ex);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// 判断是否显示合规预审信息
        /// </summary>
        /// <param name="state"></param>
        /// <returns></returns>
        private bool IsShowInfoByState(string state)
        {
            // True for every state except 1, 3 and 4, so null or empty states also show
            // information. By the state codes listed on UpdateZoneState, the excluded ones are
            // unlocked, passed and failed pre-review.
            return state != "1" 
                && state != "3" 
                && state != "4";
        }
        /// <summary>
        /// 主动推送到本地通知中心
        /// </summary>
        /// <param name="pId">工程id</param>
        /// <param name="name">工程名称</param>
        /// <param name="time">过期时间</param>
        private void ShowNotifyModel(string pId,string name,string time)
        {
            // Notifications are raised only on Android. On other platforms the call does nothing.
            if (Device.RuntimePlatform == Device.Android)
            {
                int id = 0;
                // A project that already has a notification id reuses it, so repeated warnings for
                // one project share an id.
                if (ConfigHttp.zoneNotifyDic.ContainsValue(pId))
                {
                    id = ConfigHttp.zoneNotifyDic.SingleOrDefault(x => x.Value == pId).Key;
                }
                else
                {
                    // In this branch no entry holds pId, so num1 is 0 and the id is 21 plus the
                    // current count. With 2 entries, the new id is 23 and is stored against the
                    // project.
                    int num1 = ConfigHttp.zoneNotifyDic.Where(x => x.Value == pId).ToList().Count;
                    id = 20 + ConfigHttp.zoneNotifyDic.Count - num1 + 1;
                    ConfigHttp.zoneNotifyDic.Add(id, pId);
                }
                //自增的id+工程id
                var model = new LocalNotifyModel
                {
                    NotificationId = id,
                    Ticker = "您有一条台区提醒信息",
                    Title = "工程即将过期",                
                    Content = "工程：" + name +" 将于 " + time + " 过期",
                    Extra = pId,
                    Type ="1"
                };
                LocalNotification.PupNotification(model);
            }
        }
        /// <summary>
        /// 更新   
        /// </summary>
        /// <param name="projectIds">要更新状态的工程id</param>
        /// <param name="delProjectId">null为0 未锁定为1，预审前提交，位置为2，预审通过为3，预审不通过为4，预审中为5，已通过汇聚为6，不通过汇聚为7，其他为8</param>
        private void UpdateZoneState(List<string> projectIds,Dictionary<string, string> delProjectId)
        {
            // Loads rows for all ids at once. For each project it looks up the survey's Id, then
            // finds that survey's STATE row among the loaded rows, matching the key
            // case-insensitively.
            List<CellModelInfoForZone> UpdateFormInfo = new List<CellModelInfoForZone>();
            List<CellModelInfoForZone> projectDomeInfo = _projectBll.GetAllSurveyInfoListByIds(projectIds);
            foreach (var projectId in projectIds)
            {
                var pform = new CellModelInfoForZone();
                string id = _projectBll.GetSingleSurveyInfoByZoneId(projectId)?.Id;
                pform = projectDomeInfo.Find((x) => x.MainId == id && x.Key.ToUpper() == "STATE");
                // Projects found in delProjectId take the state recorded there. The rest get 8,
                // the code for other.
                pform.FormValue = delProjectId.ContainsKey(projectId) ? delProjectId[projectId] : "8";
                UpdateFormInfo.Add(pform);
            }
            // All state rows are saved in one call after the loop.
            _projectBll.UpdateZoneInfo(UpdateFormInfo);
        }

        /// <summary>
        /// 更新台区状态和预审信息
        /// </summary>
        /// <param name="diffProjectId"></param>
        /// <param name="delProjectId">null为0 未锁定为1，预审前提交，位置为2，预审通过为3，预审不通过为4，预审中为5，已通过汇聚为6，不通过汇聚为7，其他为8</param>
        /// <param name="formInfo"></param>
        public void UpdateZoneList(List<string> diffProjectId, Dictionary<string, string> delProjectId, List<CellModelInfoForZone> formInfo)
        {
            // State updates run only when some project needs one. Delete-marked ids are added
            // first, then ids missing from the reply.
            if (delProjectId.Count > 0 || diffProjectId.Count > 0)
            {
                List<string> allUpdateProjectIds = new List<string>(); 
                allUpdateProjectIds.AddRange(delProjectId.Keys);
                allUpdateProjectIds.AddRange(diffProjectId);
                UpdateZoneState(allUpdateProjectIds,delProjectId);
                }
            // Forecast time and info rows are saved in a separate call, and only when there are
            // any.
            if (formInfo.Count > 0)
                _projectBll.UpdateZoneInfoForcast(formInfo);
        }
        /// <summary>
        /// 更新台区本地结点、更新预审本地状态、反潜报告、不合规信息
        /// </summary>
        /// <param name="ForcastData"></param>
        /// <param name="diffProjectId"></param>
        /// <param name="DelProjectIds"></param>
        public void UpDateZoneForcast(JToken ForcastData, List<string> diffProjectId, List<string> DelProjectIds)
        {
            // Maps delete-marked project ids to the state to store for them.
            Dictionary<string, string > delProjectId = new Dictionary<string, string>() ;
            List<CellModelInfoForZone> formInfo = new List<CellModelInfoForZone>();
            // Example: requested ids are [A, B, C], DelProjectIds is [B], and the reply holds A
            // and B, both with state 5. diffProjectId ends as [C] and delProjectId as {B: 6}. B
            // gets 6, C gets 8, and A's state is left unchanged.
            foreach (JToken data in ForcastData)
            {
                //要更新的结点（id,state,time,info)   id, state , forcast_info
                List<CellModelInfoForZone> form = data["form"].ToObject<List<CellModelInfoForZone>>();
                string state = DynamicModelUtils.GetFieldValueByProperty(form, "STATE", "Key", "FormValue");
                bool info = IsShowInfoByState(state);
                string pId = DynamicModelUtils.GetFieldValueByProperty(form, "ID", "Key", "FormValue");
               
                // FindAll builds a new list, so only this method's copy shrinks. After the loop it
                // holds the requested ids that the reply did not mention.
                diffProjectId = diffProjectId.FindAll((x) => x != pId);
                if (DelProjectIds.Contains(pId))
                {
                    // State 5 is stored as 6 for delete-marked projects. Dictionary.Add requires
                    // each such pId to appear only once in the reply.
                    if (state == "5")
                        state = "6";
                    delProjectId.Add(pId, state);
                }
                //通知  获取通知
                if (!string.IsNullOrEmpty(DynamicModelUtils.GetFieldValueByProperty(form, "FORCAST_INFO", "Key", "FormValue")))
                {
                    // Only forms with a non-empty FORCAST_INFO produce rows and a notification.
                    // Their FORCAST_TIME and FORCAST_INFO rows get MainId set to the project id so
                    // they are saved against it.
                    string name = DynamicModelUtils.GetFieldValueByProperty(form, "NAME", "Key", "FormValue");
                    CellModelInfoForZone time = DynamicModelUtils.GetDynamicModelByProperty(form, "FORCAST_TIME", "Key");

                    time.MainId = pId;
                    formInfo.Add(time);
                    CellModelInfoForZone forcastInfo = DynamicModelUtils.GetDynamicModelByProperty(form, "FORCAST_INFO", "Key");
                    forcastInfo.MainId = pId;
                    formInfo.Add(forcastInfo);
                    // The notification shows the FORCAST_TIME value as the expiry time.
                    if (info) ShowNotifyModel(pId, name, time.FormValue);
                }
            }
            UpdateZoneList(diffProjectId, delProjectId, formInfo);
        }


        #endregion
    }
}
