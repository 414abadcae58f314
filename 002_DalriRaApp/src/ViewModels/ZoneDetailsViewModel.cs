/*
 * Shows the details of one zone and refreshes them from the server. The constructor loads a
 * ZoneInfoDetail from local storage, turns the year and batch codes into display text, sets a
 * deadline warning and disables sync when the survey state is "8". The sync command sends the
 * project id, device info and stored token. Its callback then does one of two things. If the
 * server returns no data, it marks the survey deleted and leaves the page. Otherwise it rewrites
 * the local project and zone form rows and markers, reloads the details and pushes the new name,
 * range and markers onto the map page obtained from BeanFactory.
 */
using DalriRa.App.BLL;
using DalriRa.App.CommonUtils;
using DalriRa.App.DAL;
using DalriRa.App.Events;
using DalriRa.App.FormViews;
using DalriRa.App.HttpClients;
using DalriRa.App.Log;
using DalriRa.App.Models;
using DalriRa.App.Utils;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.CaltadexMap;

namespace DalriRa.App.ViewModels
{
    public class ZoneDetailsViewModel: ProjectBaseViewModel
    {
        /// <summary>
        /// Raises the change under "zoneInfoDetail" so that bindings refresh when
        /// InitZoneDetailsViewModel replaces the whole object after a sync.
        /// </summary>
        public ZoneInfoDetail zoneInfoDetail { get { return ZoneInfoDetail; } set { ZoneInfoDetail = value; OnPropertyChanged("zoneInfoDetail"); } }
        public bool IsSyncBtn { get => _isSyncBtn; set { _isSyncBtn = value; OnPropertyChanged("IsSyncBtn"); } }

        private ZoneInfoDetail ZoneInfoDetail { get; set; }
        private IProjectBLL _projectBll = ProjectBLL.GetInstance();
        private readonly IMarkerBLL _markerBll = MarkerBLL.GetInstance();
        //完成按钮
        public SafeCommand FinishCommand => new SafeCommand(FinishHandle);
        public SafeCommand SynchronTimeCommand => new SafeCommand(SynchronTimeHandle);
        private bool _isSyncBtn = true;
        
        private static ILogger Logger = LoggerFactory.GetLogger(typeof(ZoneDetailsViewModel));

        public ZoneDetailsViewModel(string zoneId)
        {
            // Must run before the state check, because it assigns the zoneInfoDetail that the
            // check reads.
            InitZoneDetailsViewModel(zoneId);
            if (zoneInfoDetail.SurveyStateValue == "8")
            {
                IsSyncBtn = false;
            }
        }

        private void SynchronTimeHandle(object param)
        {
            SynchronProjectDate(zoneInfoDetail.ProjectId);
        }

        /// <summary>
        /// 同步方法
        /// </summary>
        public void SynchronProjectDate(string projectId)
        {
            ProjectRequestModel projectRequestModel = new ProjectRequestModel();
            UserDeviceInfo userDeviceInfo = UtilsForViewModels.GetUserDeviceInfo();
            projectRequestModel.UserDeviceInfo = userDeviceInfo;
            projectRequestModel.projectid = projectId;
            projectRequestModel.Token = SharedPreferencesProxy.GetInstance().GetFunc("Token");
            // The result is not returned here; it arrives through GetSynchronProjectCallBack.
            SynchronProjectHttp.GetInStance().GetSynchronProject(projectRequestModel, GetSynchronProjectCallBack);
        }

        private async void GetSynchronProjectCallBack(JObject responseData, Exception ex)
        {
            try
            {
                // An exception whose friendly text is "操作成功" counts as success, and responseData
                // is still processed. Any other text shows a toast and stops.
                if (ex != null)
                {
                    var tips = UtilsForViewModels.GetFriendlyTips(ex);
                    if (tips != "操作成功")
                    {
                        AlertUtils.DisplayAlert(new DisplayToastOptionModel(tips,false));
                        return;
                    }
                }
                // A null response or a missing "data" field throws here, and the catch shows the
                // 工程信息更新失败 toast.
                var resp = responseData["data"].ToArray();
                // An empty data array means the server no longer has the project. The local survey
                // is marked "8", this detail page is popped and the map is left as its 返回 leaves
                // it, back to the project list.
                if (resp.Count() == 0)
                {
                    _projectBll.UpdateServeyState(zoneInfoDetail.SurveyId, "8");
                    await Xamarin.Forms.Application.Current.MainPage.Navigation.PopAsync();
                    BeanFactory.Instance().GetBean<BaiduMapPage>(typeof(BaiduMapPage)).baiduMapViewModel.Pop();
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel("台区已删除",false));
                    return;
                }
                // The order matters. Server data is written to storage first, then the details are
                // reloaded from storage, and only then is the map updated, so the map never shows
                // the older rows.
                InitialZoneAndProjectInfo(responseData, zoneInfoDetail.ProjectId);
                InitZoneDetailsViewModel(zoneInfoDetail.ProjectId);
                UpdateMapInfo();
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("工程信息已同步",false));
            }
            catch (Exception ex2)
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("工程信息更新失败",false));
                string detailErrors = $"method:GetSynchronProjectCallBack," +
                                      $" details:" +
                                      $" ex:{ex2.Message}";
                Logger.Logger_Error(new Exception(detailErrors, ex2));
            }
        }


        /// <summary>
        /// For each project in "data", every form row gets a fresh id, and MainId is set to the
        /// value of the form's "ID" field, or "0" when there is none. Rows with that MainId are
        /// then replaced. Example: an ID field holding "P7" gives every row MainId "P7". For each
        /// zone in "zoneList", markers are written under projctId. Zone rows take the zone's own ID
        /// as MainId, but they are replaced under projctId.
        /// </summary>
        public static void InitialZoneAndProjectInfo(JObject array, string projctId)
        {
            foreach (JToken t in (IEnumerable<JToken>)array["data"])
            {
                List<CellModelInfoForProject> cellModelInfoForProjectList = t["form"].ToObject<List<CellModelInfoForProject>>();
                List<CellModelInfoForProject> cellModelInfoForProjectList2 = new List<CellModelInfoForProject>();
                CellModelInfoForProject dynamicModelByProperty = DynamicModelUtils.GetDynamicModelByProperty(cellModelInfoForProjectList, "ID", "Key");
                string id = dynamicModelByProperty == null ? "0" : dynamicModelByProperty.FormValue;
                foreach (CellModelInfoForProject cellModelInfoForProject in cellModelInfoForProjectList)
                {
                    // Format "N" gives 32 hex digits with no hyphens.
                    cellModelInfoForProject.Id = Guid.NewGuid().ToString("N");
                    cellModelInfoForProject.MainId = id;
                    cellModelInfoForProjectList2.Add(cellModelInfoForProject);
                }
                CellModelInfoForProjectDao.Instance().FirstDeleteByMainIdAndInsert(id, cellModelInfoForProjectList2);
                foreach (JToken t2 in (IEnumerable<JToken>)t["zoneList"])
                {
                    MarkerBLL.GetInstance().FirstDeleteByProjectIdAndInsertMarkerList(projctId, MarkerBLL.GetInstance().InitMarkerInfoList(t2));
                    List<CellModelInfoForZone> cellModelInfoForZoneList = t2["form"].ToObject<List<CellModelInfoForZone>>();
                    CellModelInfoForZone dynamicModelByProperty2 = DynamicModelUtils.GetDynamicModelByProperty(cellModelInfoForZoneList, "ID", "Key");
                    string id2 = dynamicModelByProperty2 == null ? "0" : dynamicModelByProperty2.FormValue;
                    List<CellModelInfoForZone> cellModelInfoForZoneList2 = new List<CellModelInfoForZone>();
                    foreach (CellModelInfoForZone cellModelInfoForZone in cellModelInfoForZoneList)
                    {
                        cellModelInfoForZone.Id = Guid.NewGuid().ToString("N");
                        cellModelInfoForZone.MainId = id2;
                        cellModelInfoForZoneList2.Add(cellModelInfoForZone);
                    }
                    CellModelInfoForZoneDao.Instance().FirstDeleteByMainIdAndInsert(projctId, cellModelInfoForZoneList2);
                }
            }
        }

        private void InitZoneDetailsViewModel(string zoneId)
        {
            zoneInfoDetail = _projectBll.GetZoneInfoDetailByMainId(zoneId);
            // Year and Batch hold codes from storage and are overwritten with their projectMeta
            // text under the keys NF and PC.
            zoneInfoDetail.Year = MetaDataUtils.GetSurveyMetaDataByKey(zoneInfoDetail.Year, "projectMeta","NF");
            zoneInfoDetail.Batch = MetaDataUtils.GetSurveyMetaDataByKey(zoneInfoDetail.Batch, "projectMeta","PC");
            // States "1", "3" and "4" show no deadline warning.
            if (zoneInfoDetail.SurveyStateValue == "1" || zoneInfoDetail.SurveyStateValue == "3" || zoneInfoDetail.SurveyStateValue == "4")
            {
                zoneInfoDetail.ForcastInfo = "";
                zoneInfoDetail.ForcastTime = "";
            }
            else
            {
                // Formatting to a date and parsing it back drops the time of day, so the
                // difference counts whole days. Example with today as day 10: a forecast of day 9
                // is overdue; day 11 gives ts = 1 and the message "2天内"; day 12 gives "3天内"; day
                // 13 gives no message. If ForcastTime does not parse, or is more than two days
                // away, the loaded ForcastInfo is left as it is.
                DateTime today = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd"));
                if (DateTime.TryParse(zoneInfoDetail.ForcastTime, out DateTime forcastTimeToDatetime))
                {
                    var forcastTime = DateTime.Parse(forcastTimeToDatetime.ToString("yyyy-MM-dd"));
                    TimeSpan ts = forcastTime - today;
                    if (today > forcastTime)
                    {
                        zoneInfoDetail.ForcastInfo = string.Format("{0}已超出时间，请注意！", zoneInfoDetail.ProjectName);
                    }
                    else
                    {
                        if (ts <= TimeSpan.FromDays(2))
                        {
                            zoneInfoDetail.ForcastInfo = string.Format("{0}需要在{1}天内完成勘测，请注意！", zoneInfoDetail.ProjectName, ts.TotalDays + 1);
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Failures here are only logged at debug level and show nothing to the user.
        /// </summary>
        private void UpdateMapInfo()
        {
            try
            {
                BaiduMapPage baiduMapPage = BeanFactory.Instance().GetBean<BaiduMapPage>(typeof(BaiduMapPage));
                Label label = ((ContentPage)baiduMapPage).FindByName<Label>("zoneNameLabel");
                label.Text = zoneInfoDetail.ProjectName;
                // The TryParse result is ignored, so a value such as "abc" sets the radius to 0
                // and stores "0".
                double.TryParse(zoneInfoDetail.MovingRange, out double movingRange);
                baiduMapPage.centerCircle.Radius = movingRange;
                baiduMapPage.ZoneInfoParamIn.MovingRange = movingRange.ToString();
                // Markers are refreshed only when the CloseMapMarkerSwitch setting is empty or
                // missing. Pins of type "marker" are removed through MapEvents, then reloaded from
                // storage for MainId.
                if (string.IsNullOrEmpty(SharedPreferencesProxy.GetInstance().GetFunc("CloseMapMarkerSwitch")))
                {
                    var usedPins = baiduMapPage.MapView.Pins.Where((Pin x) => x.Info != null && x.Info.Type == "marker")?.ToList();
                    MapEvents.RaiseRemoveRangePinEventHandler(usedPins);
                    List<MarkerInfo> markerInfos = _markerBll.GetMarkerInfoListByProjectId(zoneInfoDetail.MainId);
                    baiduMapPage.baiduMapViewModel.AddMarkers(markerInfos);
                }
            }
            catch (Exception ex2)
            {
                string detailErrors = $"method: UpdateMapInfo," +
                                      $" details:" +
                                      $"ex:{ex2.Message}";
                Logger.Logger_Debug(detailErrors);
            }
        }
    }
}
