/*
 * Drives a tree list of projects and their zones in three page modes: downloading zones from the
 * server into the local database, and exporting local surveys as zip packages, either with full
 * data or with attachments only. In download mode, SearchWebProjectData sends a paged query and
 * GetProjectCallBack fills zoneInfoListFrom. ZoneInfoToProjectInfo then groups those zones into
 * projectInfoList. Saving runs GetProjectDataHandle, then SaveProjectAndZoneHandle, then
 * GetProjectDetailCallBack, which may chain into GetPointAndSegmentDelegate; each step continues
 * inside an HTTP callback and reuses the dictionaries filled by the list response. In the export
 * modes, InitLocalData loads local zones, and the submit handlers pass through
 * SyncProjectStateData and GetRequestDataSendHttp to ShareData, which builds the zips. Instance
 * fields such as needToSaveZoneIds, flagNeedCopyDb, zoneInfoFinishs and cellModelInfoForSurveys
 * carry data from one step to the next.
 */
using DalriRa.App.BLL;
using DalriRa.App.CommonUtils;
using DalriRa.App.CrossModal;
using DalriRa.App.FormViews;
using DalriRa.App.HttpClients;
using DalriRa.App.Log;
using DalriRa.App.Models;
using DalriRa.App.UIControlViews;
using DalriRa.App.Utils;
using ICSharpCode.SharpZipLib.Checksum;
using ICSharpCode.SharpZipLib.Zip;
using NPOI.SS.Util;
using NPOI.XSSF.UserModel;
using NPOI.XWPF.UserModel;
using Plugin.Connectivity;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace DalriRa.App.ViewModels {
    /// <summary>
    /// 用于首页项目树形列表的ViewModel
    /// </summary>
    public class GetProjectListViewModel : ProjectBaseViewModel {
        private static Log.ILogger Logger = Log.LoggerFactory.GetLogger(typeof(GetProjectListViewModel));

        /// <summary>
        /// Holds the most recently created instance; Instance overwrites it on every call.
        /// </summary>
        private static GetProjectListViewModel _instance;
        /// <summary>
        /// Every call builds a new view model, and the constructor starts loading at once (a server
        /// query or a local database read), so calling this twice also loads twice.
        /// </summary>
        public static GetProjectListViewModel Instance(string pageType, RelativeLayout layout = null) {
            _instance = new GetProjectListViewModel(pageType, layout);
            return _instance;
        }

        /// <summary>
        /// Only "getProjectPage", "submitProjectPage" and "submitAttachPage" are handled. Any other
        /// value makes InitViewModelData load nothing and makes SaveDataHandle take the
        /// attachment-export path.
        /// </summary>
        private string pageType = "getProjectPage";
        /// <summary>
        /// Host layout for the share prompt shown in GetRequestDataSendHttp; it may be null when
        /// the page passes none.
        /// </summary>
        private RelativeLayout rootLayout;
        private GetProjectListViewModel(string pageTypeFromPage, RelativeLayout relativeLayout = null) {
            // Set before InitViewModelData because SearchWebProjectData sends pageIndex with the
            // first request.
            pageIndex = 1;
            pageType = pageTypeFromPage;
            rootLayout = relativeLayout;
            InitViewModelData();
        }

        private void InitViewModelData() {
            // Download mode removes some survey states from the filter and queries the server.
            // Both export modes restrict the filter to states "7", "1" and "2" and read zones from
            // the local database instead.
            switch (pageType) {
                case "getProjectPage":
                    CompositeItemSource = InitGetProjectListSelectorItemSource();
                    SearchWebProjectData();
                    break;
                case "submitProjectPage":
                case "submitAttachPage":
                    CompositeItemSource = InitSubmitProjectListSelectorItemSource();
                    InitLocalData(false);
                    break;
            }
        }

        /// <summary>
        /// Sent to the server as a string in ProjectRequestModel.PageIndex.
        /// </summary>
        public int pageIndex { get; set; }
        /// <summary>
        /// Grouped view: each ProjectInfoDetail is itself a collection of the zones that belong to
        /// one upper project, built by ZoneInfoToProjectInfo.
        /// </summary>
        private ObservableCollection<ProjectInfoDetail> _projectInfoList = new ObservableCollection<ProjectInfoDetail>();
        public ObservableCollection<ProjectInfoDetail> projectInfoList { get => _projectInfoList; set => _projectInfoList = value; }

        /// <summary>
        /// Flat list of every loaded zone, and the source that GetProjectDataHandle and the submit
        /// handlers read IsChecked from. Server pages are appended to it unless IsSearch clears it
        /// first.
        /// </summary>
        private List<ZoneInfoDetailExt> _zoneInfoListFrom = new List<ZoneInfoDetailExt>();
        public List<ZoneInfoDetailExt> zoneInfoListFrom { get => _zoneInfoListFrom; set => _zoneInfoListFrom = value; }
        public List<CompositeSelectorItem> CompositeItemSource;

        /// <summary>
        /// These five lookups are created lazily in InitialProjectZoneSuvrveyListDic and filled
        /// from the list response. GetProjectDetailCallBack later fills and reads them again when
        /// saving, so a list response must have arrived before a save can work.
        /// </summary>
        private Dictionary<string, List<CellModelInfoForProject>> projectListDic;
        private Dictionary<string, List<CellModelInfoForZone>> zoneListDic;
        private Dictionary<string, List<CellModelInfoForZone>> surveyListDic;
        private Dictionary<string, List<MarkerInfo>> markerListDic;
        private Dictionary<string, string> zoneProjectRelation;
        /// <summary>
        /// Raised whenever FilterText or CompositeSelectItems is assigned; the page decides what to
        /// do with it.
        /// </summary>
        internal FilterChangedHandle FilterChanged;

        /// <summary>
        /// When true, the next list response clears both zone lists before adding its results, and
        /// the flag then drops back to false. This lets a new search replace the list instead of
        /// appending to it.
        /// </summary>
        public bool IsSearch = false;

        private string filterText = "";

        /// <summary>
        /// Filter selections as key/value pairs. SearchWebProjectData sends them as query
        /// conditions, and SearchLocalProjectData passes them to the local query.
        /// </summary>
        private Dictionary<string, string> _compositeSelectItems = new Dictionary<string, string>();

        private IProjectBLL _projectBll = ProjectBLL.GetInstance();

        /// <summary>
        /// Bound to the empty-state view; the setter raises PropertyChanged every time, even when
        /// the value is unchanged.
        /// </summary>
        private bool _isShowNullView = false;
        public bool IsShowNullView {
            get => _isShowNullView;
            set {
                _isShowNullView = value;
                OnPropertyChanged(nameof(IsShowNullView));
            }
        }

        private void OnFilterChanged() {
            if (FilterChanged != null) {
                FilterChanged();
            }
        }
        /// <summary>
        /// Re-entry guard for ShareData. A second share request made while one is still running
        /// returns at once without doing anything.
        /// </summary>
        private bool Sharing = false;
        /// <summary>
        /// Assigning the text only stores it and raises FilterChanged. It is sent as PageSearchKey
        /// on the next server query and used by SearchLocalProjectData.
        /// </summary>
        public string FilterText {
            get => filterText;
            set {
                filterText = value;
                OnFilterChanged();
            }
        }

        private readonly IImportBLL _importBll = ImportBLL.GetInstance();
        private IAttachmentBLL _attachmentBll = AttachmentBLL.GetInstance();
        private ILoopBLL _loopBll = LoopBLL.GetInstance();
        private IPointBLL _pointBll = PointBLL.GetInstance();

        // 待导出的台区
        private List<ZoneInfoDetailExt> zoneInfoFinishs = new List<ZoneInfoDetailExt>();
        //待导出的所有储存区域名称信息
        private List<CellModelInfoForZone> cellModelInfoForSurveys = new List<CellModelInfoForZone>();

        /// <summary>
        /// Replacing the whole dictionary notifies bindings and also raises FilterChanged.
        /// </summary>
        public Dictionary<string, string> CompositeSelectItems {
            get => _compositeSelectItems;
            set {
                _compositeSelectItems = value;
                OnPropertyChanged(nameof(CompositeSelectItems));
                OnFilterChanged();
            }
        }

        /// <summary>
        /// Pull-to-refresh; it repeats the query with the current pageIndex, search text and filter
        /// selections.
        /// </summary>
        internal void DownRefreshItems() {
            SearchWebProjectData();
        }

        /// <summary>
        /// Receives the list response for SearchWebProjectData. The finally block pops the loading
        /// modal that SearchWebProjectData pushed, on every path including the early error return.
        /// </summary>
        private void GetProjectCallBack(JObject responseData, Exception ex) {
            if (IsSearch) {
                zoneInfoListFrom.Clear();
                projectInfoList.Clear();
                IsSearch = false;
            }
            try {
                // On a request failure the alert label is hidden and a friendly message is toasted
                // on the main thread. The empty view shows only if nothing was loaded before.
                if (ex != null) {
                    string message = UtilsForViewModels.GetFriendlyTips(ex);
                    AlertLabel.Instance().IsVisible = false;
                    Device.BeginInvokeOnMainThread(() => {
                        AppNatureProxy.GetInstance().ToastShow(message, false);
                    });

                    IsShowNullView = projectInfoList.Count == 0;
                    return;
                }

                List<ZoneInfoDetail> zoneInfoList = new List<ZoneInfoDetail>();
                // Creates the lookup dictionaries only when they are null. This method does not
                // clear them, so later responses are parsed into the same instances.
                InitialProjectZoneSuvrveyListDic();
                // Parses the response into the five lookups and into zoneInfoList, which is then
                // wrapped and appended below.
                ProjectListUtils.InitialZoneAndProjectInfo(responseData, projectListDic, zoneListDic, surveyListDic, markerListDic, zoneProjectRelation, zoneInfoList);

                foreach (var item in zoneInfoList) {
                    zoneInfoListFrom.Add(new ZoneInfoDetailExt(item));
                }
                // Rebuilds groups only for projects that are not in projectInfoList yet.
                ZoneInfoToProjectInfo();
                IsShowNullView = projectInfoList?.Count == 0;
            } catch (Exception ex1) {
                // A parse failure shows the empty view whatever was loaded before, and logs the
                // error.
                IsShowNullView = true;
                var msg = "method:GetProjectCallBack, details:ex:" + ex1.Message;
                Logger.Logger_Error(new Exception(msg, ex1));
            } finally {
                CrossModalViewFactory.Current.PopCustomModal();
            }

        }

        /// <summary>
        /// Lazily creates each lookup so both response callbacks can pass non-null dictionaries to
        /// ProjectListUtils.
        /// </summary>
        private void InitialProjectZoneSuvrveyListDic() {
            if (projectListDic == null) {
                projectListDic = new Dictionary<string, List<CellModelInfoForProject>>();
            }
            if (zoneListDic == null) {
                zoneListDic = new Dictionary<string, List<CellModelInfoForZone>>();
            }
            if (zoneProjectRelation == null) {
                zoneProjectRelation = new Dictionary<string, string>();
            }
            if (surveyListDic == null) {
                surveyListDic = new Dictionary<string, List<CellModelInfoForZone>>();
            }
            if (markerListDic == null) {
                markerListDic = new Dictionary<string, List<MarkerInfo>>();
            }
        }

        /// <summary>
        /// Builds project groups from zoneInfoListFrom. Zones are grouped by upper project id, name
        /// and zone CreateTime, and the groups are ordered newest first. Example: zones A1 and A2
        /// of project A created at t2 and zone B1 of project B created at t1 give group A, holding
        /// A1 and A2, followed by group B.
        /// </summary>
        private void ZoneInfoToProjectInfo() {
            // 通过台区信息生成项目信息
            if (!zoneInfoListFrom.Any()) {
                return;
            }
            // Because CreateTime is part of the key, zones of one project with different create
            // times form several groups. Only the first of these is added; the id check below
            // skips the rest, and FindAll still gathers every zone of that project into the first
            // group.
            var newProjectInfos = zoneInfoListFrom.GroupBy(c => new { c.UpperProjectId, c.UpperProjectName, c.CreateTime }).Select(g => new ProjectInfoDetail {
                UpperProjectId = g.Key.UpperProjectId, UpperProjectName = g.Key.UpperProjectName, ProjectCreateTime = g.Key.CreateTime
            }).OrderByDescending(c => c.ProjectCreateTime);
            if (!newProjectInfos.Any()) {
                return;
            }
            // Counts groups so that only the very first group of an empty list gets
            // IsListViewNumberone false. If the list already had groups, the counter starts at 1
            // and every new group gets true.
            int upProjectListItem = !projectInfoList.Any() ? 0 : 1;
            foreach (var item in newProjectInfos) {
                // 系统已经有的跳过
                if (projectInfoList.Any(q => q.UpperProjectId == item.UpperProjectId)) {
                    continue;
                }

                var tmpZoneInfos = zoneInfoListFrom.FindAll(c => c.UpperProjectId == item.UpperProjectId);
                if (tmpZoneInfos.Any()) {
                    int projectChildrenIndex = 0;
                    foreach (var zoneInfo in tmpZoneInfos) {
                        projectChildrenIndex++;
                        // IsLastItem is true for every zone except the final one in the group; for
                        // three zones the values are true, true, false. SearchLocalProjectData
                        // sets the same pattern.
                        zoneInfo.IsLastItem = !(projectChildrenIndex == tmpZoneInfos.Count());

                        item.Add(zoneInfo);
                    }
                }
                item.IsListViewNumberone = upProjectListItem != 0;
                this.projectInfoList.Add(item);

                upProjectListItem++;
            }
        }

        /// <summary>
        /// Pushes a loading modal, which GetProjectCallBack pops in its finally block, then sends
        /// one paged query built from pageIndex, filterText and the filter selections.
        /// </summary>
        public void SearchWebProjectData() {
#pragma warning disable CS0612 // 类型或成员已过时
                CrossModalViewFactory.Current.PushCustomModal(" 加载中...", 160, 100);
#pragma warning restore CS0612 // 类型或成员已过时
 
            // 先创建一个网络请求对象
            var request = new ProjectRequestModel();
            // 获取用户设备信息，随请求体一起发送
            var userDeviceInfo = UtilsForViewModels.GetUserDeviceInfo();
            request.UserDeviceInfo = userDeviceInfo;
            // 分页信息，页面的序号
            request.PageIndex = pageIndex.ToString();
            // 分页信息，查询关键字key
            request.PageSearchKey = filterText;

            // 查询条件，构建成字典
            var conditions = new Dictionary<string, string>();
            foreach (var item in _compositeSelectItems) {
                // 勘察状态前端字段需修改，因使用了多级选择器不能出现相同的key
                if (item.Key == "SurveyStateValue") {
                    conditions.Add("SURVEY_STATE", item.Value);
                } else
                    conditions.Add(item.Key, item.Value);
            }
            request.zoneCondition = conditions;

            // 携带令牌
            request.Token = SharedPreferencesProxy.GetInstance().GetFunc("Token");
            //发送网络请求
            ProjectHttp.GetInStance().GetProject(request, new GetZoneInfoListDelegate(GetProjectCallBack));
        }

        /// <summary>
        /// Zone ids chosen for saving in GetProjectDataHandle. The detail request, the
        /// point/segment request and the save helpers in GetProjectDetailCallBack all read this
        /// list, so it must stay unchanged until that chain ends.
        /// </summary>
        private List<string> needToSaveZoneIds {
            get;
            set;
        }

        // 保存数据按钮的事件处理方法
        public SafeCommand SaveDataCommand => new SafeCommand(SaveDataHandle, true);
        // 搜索的事件处理方法
        public SafeCommand SearchDataCommand => new SafeCommand(SearchHandle, true);

        /// <summary>
        /// The page mode picks the action: download the checked zones, export full survey data, or
        /// (for any other mode) export attachments only.
        /// </summary>
        private void SaveDataHandle(object param) {
            if (pageType == "getProjectPage") {
                GetProjectDataHandle();
            }
            else if (pageType == "submitProjectPage") {
                SubmitDataHandle();
            } else {
                SubmitAttachHandle();
            }
        }

        /// <summary>
        /// Filled by GetProjectDataHandle and read later by SaveProjectAndZoneHandle and
        /// GetProjectDetailCallBack; each new save run resets all three.
        /// </summary>
        StringBuilder disableGetZoneMessage;
        StringBuilder coverDisplayMessage;
        bool flagNeedCopyDb;
        /// <summary>
        /// 1073741824 bytes = 1024 × 1024 × 1024, the free-space level below which CheckDiskSpace
        /// warns.
        /// </summary>
        private const long SpaceThresh = 1073741824L;
        /// <summary>
        /// Same 1024³-byte size, compared by hasBigFileProject against twice the attachment total
        /// of one survey.
        /// </summary>
        private const long bigAttachBaseSize = 1073741824L;
        /// <summary>
        /// Fixed entry names inside each survey-data zip: the import JSON is written first and the
        /// converted survey JSON last.
        /// </summary>
        private const string ENTRY_NAME_OF_SURVEY_DATA_FOR_IMPORT = "surveyDataForAppImport.json";
        private const string ENTRY_NAME_OF_SURVEY_DATA = "surveyData.json";
        /// <summary>
        /// 104857600 bytes = 100 × 1024 × 1024. When attachment export is on and one survey's
        /// attachments exceed this, ShareSurveyData asks whether to leave the attachments out.
        /// </summary>
        private const long FileSizeThresh = 104857600L;

        /// <summary>
        /// Checks the network and the selection, decides per checked zone whether it may be saved,
        /// collects the zones to overwrite for a confirmation prompt, then starts
        /// SaveProjectAndZoneHandle.
        /// </summary>
        public void GetProjectDataHandle() {
            try {
                // 未链接网络
                if (!CrossConnectivity.Current.IsConnected) {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel("当前没有网络不能获取", false));
                    return;
                }

                var zoneInfoDetails = zoneInfoListFrom.FindAll(x => x.IsChecked);
                if (zoneInfoDetails.Count == 0) {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel("请选择台区！", false));
                    return;
                }

                needToSaveZoneIds = new List<string>();
                coverDisplayMessage = new StringBuilder();
                disableGetZoneMessage = new StringBuilder();
                flagNeedCopyDb = false;
                int index = 0;
                int indexDisable = 0;
                // All local zones are read once and matched to each checked zone by ProjectId,
                // avoiding one query per zone.
                var localZones = _projectBll.GetALLZoneInfo();
                foreach (var item in zoneInfoDetails) {
                    var localZone = DynamicModelUtils.GetDynamicModelByProperty(localZones, item.ProjectId, nameof(ZoneInfoDetail.ProjectId));
                    // A zone that is not stored locally comes back with a null ProjectId; it is
                    // then given state "5", which is not blocked, so new zones can always be
                    // saved.
                    bool isExistInDb = localZone.ProjectId != null;
                    var localState = isExistInDb ? localZone.SurveyStateValue : "5";
                    // Local states "6" and "7" block saving. Such zones are listed for the warning
                    // (for example "\n1.ZoneA\n2.ZoneB") and left out of needToSaveZoneIds.
                    if (!IsEnableSaveZoneByLocalState(localState)) {
                        disableGetZoneMessage.Append("\n" + (++indexDisable) + "." + item.ProjectName);
                        continue;
                    }
                    needToSaveZoneIds.Add(item.ProjectId);
                    var webState = item.SurveyStateValue;
                    // The flag stays set once any selected zone that can be saved needs the
                    // database file to be copied.
                    flagNeedCopyDb = flagNeedCopyDb || IsNeedCopyDb(isExistInDb, webState);
                    // Only zones already stored locally whose web state is "2" are listed for the
                    // overwrite confirmation; the numbering is kept apart from the blocked list.
                    if (IsNeedCoverZoneByWebState(isExistInDb, webState)) {
                        coverDisplayMessage.Append("\n" + (++index) + "." + item.ProjectName);
                    }
                }
                // Every checked zone was blocked, so nothing is sent.
                if (needToSaveZoneIds.Count == 0) {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel("本地存在勘察中或勘察完成的台区，不能重复获取\n", false));
                    return;
                }
                // No modal has been pushed yet at this point; SaveProjectAndZoneHandle pushes one
                // only if no dialog is already showing.
                SaveProjectAndZoneHandle();// 批量获取
            } catch (Exception ex1) {
                // Pops any modal on the main thread so an error cannot leave the page behind a
                // loading overlay.
                Device.BeginInvokeOnMainThread(() => {
                    CrossModalViewFactory.Current.PopCustomModal();
                });
                var msg = "method:GetProjectDataHandle, details:ex:" + ex1.Message;
                Logger.Logger_Error(new Exception(msg, ex1));
            }
        }

        /// <summary>
        /// 是否需要拷贝数据库
        /// </summary>
        /// <param name="isExistInDb"></param>
        /// <param name="webState"></param>
        /// <returns></returns>
        private bool IsNeedCopyDb(bool isExistInDb, string webState) {
            // True only when the zone is already stored locally and its web state is one of "1" to
            // "4". Example: a local zone with web state "3" gives true; a new zone with web state
            // "2" gives false.
            if ((webState == "2" || webState == "1" || webState == "3" || webState == "4") && isExistInDb) {
                return true;
            }
            else {
                return false;
            }
        }

        /// <summary>
        /// 前端状态能否覆盖
        /// </summary>
        /// <param name="localState"></param>
        /// <returns></returns>
        private bool IsEnableSaveZoneByLocalState(string localState) {
            // Returns false only for local states "7" and "6"; every other value, including the
            // "5" used for zones not stored locally, may be saved.
            if (localState == "7" || localState == "6") {
                return false;
            }
            else {
                return true;
            }
        }

        /// <summary>
        /// 提示用户：网站和APP的数据，哪一个数据覆盖
        /// </summary>
        /// <param name="isExistInDb"></param>
        /// <param name="webState"></param>
        /// <returns></returns>
        private bool IsNeedCoverZoneByWebState(bool isExistInDb, string webState) {
            // True only for a zone already stored locally whose web state is "2". Zones that need
            // the database copy but are in states "1", "3" or "4" are saved without asking.
            if (isExistInDb && webState == "2") {
                return true;
            }
            else {
                return false;
            }
        }

        /// <summary>
        /// Builds the request shared by the zone-detail and point/segment calls: the chosen zone
        /// ids, the stored token and fresh device information.
        /// </summary>
        public ProjectRequestModel GetPointAndSegmentIsNeed() {
            var request = new ProjectRequestModel() {
                ProjectIds = needToSaveZoneIds,
                Token = SharedPreferencesProxy.GetInstance().GetFunc("Token")
            };
            // 获取用户设备信息，随请求体一起发送
            var userDeviceInfo = UtilsForViewModels.GetUserDeviceInfo();
            request.UserDeviceInfo = userDeviceInfo;
            return request;
        }

        /// <summary>
        /// When any zone would be overwritten, the loading modal is popped before a confirmation
        /// dialog that also lists the blocked zones. Cancelling returns without sending any
        /// request; confirming continues with the detail request, whose reply goes to
        /// GetProjectDetailCallBack.
        /// </summary>
        private async void SaveProjectAndZoneHandle() {
            // 如果已有需要覆盖的
            if (!string.IsNullOrEmpty(coverDisplayMessage.ToString())) {
                Device.BeginInvokeOnMainThread(() => {
                    CrossModalViewFactory.Current.PopCustomModal();
                });
                var mesg = string.IsNullOrEmpty(disableGetZoneMessage.ToString()) ? string.Empty : "\n以下台区为勘察中或勘察完毕，无法再次获取：" + disableGetZoneMessage?.ToString();
                bool isCover = await Application.Current.MainPage.DisplayAlert("警告", "将覆盖本地如下数据：" + coverDisplayMessage?.ToString() + mesg + "\n\n是否覆盖？", "确定", "取消");
                if (!isCover)
                    return;
            }
            // The modal is pushed only when none is showing, so the overwrite path (which popped
            // it) gets a fresh one and other paths do not stack two.
            if (!CrossModalViewFactory.Current.CheckDialogShowing()) {
#pragma warning disable CS0612 // 类型或成员已过时
                    CrossModalViewFactory.Current.PushCustomModal(" 保存中...", 160, 100);
#pragma warning restore CS0612 // 类型或成员已过时

            }
            var model = GetPointAndSegmentIsNeed();
            // 发送网络请求
            ProjectHttp.GetInStance().GetZoneListDetail(model, new GetZoneInfoListDelegate(GetProjectDetailCallBack));// 获取台区详情信息
        }

        // 获取数据后的回调
        private async void GetPointAndSegmentDelegate(List<PointInfo> pointInfo_list, List<CellModelInfoForPoint> cellModelInfoForPoint_list_all,
            List<Segment> segment_list, List<CellModelInfoForSegment> cellModelInfoForSegment_list, Dictionary<string, List<string>> attachMap, Exception e) {
            // Final step of a download when the detail callback asked for points and segments: it
            // stores them, closes the page, and then offers to download server attachments.
            try {
                if (e != null) {
                    string message = UtilsForViewModels.GetFriendlyTips(e);
                    Device.BeginInvokeOnMainThread(() => {
                        CrossModalViewFactory.Current.PopCustomModal();
                        AppNatureProxy.GetInstance().ToastShow(message, false);
                    });
                    return;
                }

                // Segments are inserted before points; both must succeed before the page is
                // closed.
                _loopBll.InsertSegmentInfo(cellModelInfoForSegment_list, segment_list);
                _pointBll.InsertPointInfo(cellModelInfoForPoint_list_all, pointInfo_list);
                // Pops the modal and navigates back before the attachment question, so the save is
                // already reported as done.
                PushPage(); // 采集完勘察点和勘察段，提示保存成功
                            // 询问是否获取服务端附件至APP端
                if (attachMap == null || attachMap.Count == 0) {
                    return;
                }

                // Attachment records are stored for the points even if the user later declines
                // downloading the files.
                _attachmentBll.InsertAttachmentData(attachMap, pointInfo_list);

                bool isNeedGetAttach = await Application.Current.MainPage.DisplayAlert("提示", "是否获取服务端附件至APP端？", "确定", "取消");
                if (!isNeedGetAttach) {
                    return;
                }
                // attachMap maps a point id to encoded attachment strings. The id and type of each
                // attachment are read from the encoded string with StringUtils.GetValueFromNotes,
                // using the "||" and "=" separators.
                foreach (var pointAndAttachIds in attachMap) {
                    var pointId = pointAndAttachIds.Key;
                    foreach (var attachInfo in pointAndAttachIds.Value) {
                        var model = new AttachRequstModel() {
                            Token = SharedPreferencesProxy.GetInstance().GetFunc("Token"),
                            PointId = pointId,
                            AttachId = StringUtils.GetValueFromNotes(attachInfo, "AttachName", "||", "="),
                            AttachType = StringUtils.GetValueFromNotes(attachInfo, "AttachType", "||", "=")
                        };
                        // One download request per attachment, with no callback, so this loop does
                        // not wait for the files or learn about download failures.
                        AttachmentHttp.GetInStance().DownloadAttachment(model, null);
                    }
                }
            } catch (Exception ex) {
                var msg = "method:GetPointAndSegmentDelegate, details:ex:" + ex.Message;
                Logger.Logger_Error(new Exception(msg, ex));
            } finally {
                CrossModalViewFactory.Current.PopCustomModal();
            }
        }

        /// <summary>
        /// 输入关键字查询
        /// </summary>
        /// <param name="param"></param>
        public void SearchHandle(object param) {
            // A missing or non-SearchBar parameter, or a null Text, sets an empty filter.
            SearchBar searchBar = param as SearchBar;
            FilterText = searchBar?.Text ?? "";
        }

        /// <summary>
        /// 结束操作
        /// </summary>
        /// <param name="param"></param>
        public void FinishHandle(object param) {
            // Navigation runs on the main thread. The try block only covers scheduling that work,
            // so errors thrown inside the lambda are not caught here.
            try {
                Device.BeginInvokeOnMainThread(() => {
                    ProjectListPage projectListPage = BeanFactory.Instance().GetBean<ProjectListPage>(typeof(ProjectListPage));
                    Push(projectListPage, true);
                });
            } catch (Exception ex) {
                var msg = "method:FinishHandle, details:ex:" + ex.Message;
                Logger.Logger_Error(new Exception(msg, ex));
            }

        }

        /// <summary>
        /// "ChildrenClick" toggles one zone found by MainId and recomputes its group's check box;
        /// "GroupClick" toggles the group found by UpperProjectId. Both look up groups in the list
        /// currently bound to the page, which may be the filtered list set by
        /// SearchLocalProjectData.
        /// </summary>
        public void ChildrenHeader_Toggled(string ClassId, string Flag) {
            if (Flag == "ChildrenClick") {
                var ProjectChild = zoneInfoListFrom.Where(q => q.MainId == ClassId).FirstOrDefault();
                GetProjectListPage getProjectListPage = BeanFactory.Instance().GetBean<GetProjectListPage>(typeof(GetProjectListPage));
                var projectInfoList = (ObservableCollection<ProjectInfoDetail>)getProjectListPage.projectListView.ItemsSource;
                var TmpItem = projectInfoList.Where(q => q.UpperProjectId == ProjectChild.UpperProjectId).ToList().FirstOrDefault();
                // A zone is toggled only while its group allows it. IsTriggerIsCheck is false
                // while the group's IsCheck is updated and is set back to true afterwards on every
                // path.
                if (TmpItem.isTriggerZoneIsChecked) {
                    TmpItem.IsTriggerIsCheck = false;
                    ProjectChild.IsChecked = !ProjectChild.IsChecked;
                    if (!ProjectChild.IsChecked) {
                        TmpItem.IsCheck = false;
                    } else {
                        // The group is checked only if it has at least one enabled zone and the
                        // enabled count equals the checked count. Example: 3 enabled and 3 checked
                        // gives true; 3 enabled and 2 checked gives false; no enabled zones gives
                        // false.
                        TmpItem.IsCheck = TmpItem.Count(q => q.IsEnabled) == 0 ? false : (TmpItem.Count(q => q.IsEnabled) == TmpItem.Count(q => q.IsChecked)) ? true : false;
                    }
                }
                TmpItem.IsTriggerIsCheck = true;
            } else if (Flag == "GroupClick") {
                GetProjectListPage getProjectListPage = BeanFactory.Instance().GetBean<GetProjectListPage>(typeof(GetProjectListPage));
                var projectInfoList = (ObservableCollection<ProjectInfoDetail>)getProjectListPage.projectListView.ItemsSource;
                var TmpItem = projectInfoList.Where(q => q.UpperProjectId == ClassId).ToList().FirstOrDefault();
                TmpItem.IsCheck = !TmpItem.IsCheck;
            }
        }

        /// <summary>
        /// Removes states "8", "6" and "7" from the survey-state options for the download page. If
        /// there is no "SurveyStateValue" item, Find returns null, the exception is logged, and the
        /// options come back unfiltered.
        /// </summary>
        public List<CompositeSelectorItem> InitGetProjectListSelectorItemSource() {
            var searchData = GetCompositeSelectorItemSource();
            try {
                // 拉取网站数据时，过滤【拟勘察、勘察中、已完成】的状态
                searchData.Find(x => x.Key == "SurveyStateValue").ItemValues = searchData.Find(x => x.Key == "SurveyStateValue").ItemValues.Where(x =>
                    (x.Key != "8" && x.Key != "6" && x.Key != "7")
                    ).ToDictionary(x => x.Key, y => y.Value);
            } catch (Exception ex1) {
                var msg = string.Format("method:InitGetProjectListSelectorItemSource, details:searchData:{0},ex:{1}", searchData, ex1.Message);
                Logger.Logger_Error(new Exception(msg, ex1));
            }
            return searchData;
        }

        /// <summary>
        /// Receives the zone-detail response. It saves project and zone records, copies the
        /// database file when GetProjectDataHandle flagged it, saves surveys, and then either
        /// requests points and segments or finishes. The finally block pops the modal as soon as
        /// this method ends, even while the point/segment request is still pending.
        /// </summary>
        private void GetProjectDetailCallBack(JObject responseData, Exception ex) {
            try {
                if (ex != null) {
                    string message = UtilsForViewModels.GetFriendlyTips(ex);
                    AlertLabel.Instance().IsVisible = false;
                    Device.BeginInvokeOnMainThread(() => {
                        AppNatureProxy.GetInstance().ToastShow(message, false);
                    });
                    return;
                }
           
                // 初始化项目信息并将json转换到集合判空处理
                ProjectListUtils.InitialZoneAndProjectDetail(responseData, projectListDic, zoneListDic, surveyListDic, markerListDic, null);
                // Only the zones in needToSaveZoneIds are written, although the lookups may also
                // hold entries from the list response.
                ProjectListUtils.SaveProjectZone(zoneListDic, zoneProjectRelation, projectListDic, markerListDic, needToSaveZoneIds);

                // The copy runs after the zones are saved and before the surveys are saved, only
                // when at least one selected zone was already local with web state "1" to "4".
                if (flagNeedCopyDb) {
                    // 拷贝数据库文件
                    var userId = SharedPreferencesProxy.GetInstance().GetFunc("Userid");
                    Logger.Logger_Info("Method:SaveProjectAndZoneHandle() SaveDBFile : " + userId);
                    FilePathUtilsProxy.GetInstance().SaveDBFile(userId, null);
                }

                // SaveSurvey's result decides whether a second request for survey points and
                // segments is needed.
                bool needToGetInfo = ProjectListUtils.SaveSurvey(surveyListDic, zoneListDic, needToSaveZoneIds);

                if (needToGetInfo) {
                    // 获取勘察点和勘察段的信息
                    ProjectHttp.GetInStance().GetPointAndSegment(GetPointAndSegmentIsNeed(), new GetPointAndSegmentDelegate(GetPointAndSegmentDelegate));
                } else {
                    PushPage(); // 获取之前已保存台区的信息保存成功，弹框提示成功
                }

            } catch (Exception ex1) {
                IsShowNullView = true;
                var msg = "method:GetProjectDetailCallBack, details:ex:" + ex1.Message;
                Logger.Logger_Error(new Exception(msg, ex1));
            } finally {
                CrossModalViewFactory.Current.PopCustomModal();
            }
        }

        /// <summary>
        /// Callback for the multi-survey share prompt. A checked "do not notify again" box stores
        /// "true" in the same preference that GetRequestDataSendHttp reads; a processing modal is
        /// pushed either way.
        /// </summary>
        private static void ShareDelegate(bool doNotNotifyAgain) {
            if (doNotNotifyAgain) {
                SharedPreferencesProxy.GetInstance().SetFunc("true", "doNotNotifyWeChat");
            }
            CrossModalViewFactory.Current.PushCustomModal("处理数据中...", 160, 100);
        }

        /// <summary>
        /// Sends the request to the attachment-only or the full-data export and clears the Sharing
        /// flag after that method returns. The result is the inner task each export method hands
        /// back.
        /// </summary>
        private async Task<Task> ShareData(SurveyRequestModel surveyRequestModel, bool attachOnly) {
            if (Sharing) {
                return Task.CompletedTask;
            }

            Sharing = true;
            if (attachOnly) {
                var retVal = await ShareAttachData(surveyRequestModel);
                Sharing = false;
                return retVal;
            }
            else {
                var retVal = await ShareSurveyData(surveyRequestModel);
                Sharing = false;
                return retVal;
            }
        }

        /// <summary>
        /// Attachment-only export: takes checked zones in states "7", "1" or "2", keeps them in
        /// zoneInfoFinishs with all survey form cells, then continues in SyncProjectStateData.
        /// </summary>
        private void SubmitAttachHandle() {
            try {
                var zoneInfoDetails = zoneInfoListFrom.FindAll(c => ((c.SurveyStateValue == "7") || c.SurveyStateValue == "1" || c.SurveyStateValue == "2") && c.IsChecked);
                if (!zoneInfoDetails.Any()) {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel("没有勘察数据可分享", false));
                    return;
                }

                // Loads the form cells of every local survey; GetRequestDataSendHttp filters them
                // by survey id later.
                this.cellModelInfoForSurveys = _projectBll.GetAllSurveyInfoList();
                if (zoneInfoListFrom == null || cellModelInfoForSurveys == null) {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel("没有勘察数据可分享", false));
                    CrossModalViewFactory.Current.PopCustomModal();
                    return;
                }
                this.zoneInfoFinishs = zoneInfoDetails.ToList();

                SyncProjectStateData(true);
            } catch (Exception ex1) {
                var msg = "method:SubmitDataHandle, details:ex:" + ex1.Message;
                Logger.Logger_Error(new Exception(msg, ex1));
            }
        }

        /// <summary>
        /// Folder name for each point type inside the attachment zip. It differs from
        /// PointTypeToPointName only for "rod". Unknown types return null, and callers then skip
        /// the point.
        /// </summary>
        private string PointTypeToDirName(string pointType) {
            switch (pointType) {
                case "rod": return "桩位";
                case "feature": return "地物";
                case "electric": return "电气设备";
                case "substation": return "变电站";
                case "cable": return "电缆井";
                case "transformer": return "台变";
                case "corner": return "电缆转角";
                case "house": return "户表";
                case "crossarm": return "进户线横担";
                case "lowCrossarm": return "低压沿墙横担";
                default: return null;
            }
        }

        private string PointTypeToPointName(string pointType) {
            switch (pointType) {
                case "rod": return "杆塔";
                case "feature": return "地物";
                case "electric": return "电气设备";
                case "substation": return "变电站";
                case "cable": return "电缆井";
                case "transformer": return "台变";
                case "corner": return "电缆转角";
                case "house": return "户表";
                case "crossarm": return "进户线横担";
                case "lowCrossarm": return "低压沿墙横担";
                default: return null;
            }
        }

        /// <summary>
        /// Display name of a point, taken from one type-specific form field. Missing values fall
        /// back to a type label plus a 1-based index among points of the same type; for example,
        /// the third rod without ROD_CODE is named "杆塔3". "feature" has no fallback, so a nameless
        /// feature returns null and is skipped by the callers.
        /// </summary>
        private string GetPointName(PointInfoModel model, int index) {
            switch (model.Type) {
                case "rod": {
                    var name = model.CellModelInfoForPoints.Find(obj => obj.Key == "ROD_CODE")?.FormValue;
                    return name ?? $"杆塔{index + 1}";
                }
                case "feature": {
                    var name = model.CellModelInfoForPoints.Find(obj => obj.Key == "FEATURE_NAME")?.FormValue;
                    return name;
                }
                case "electric": {
                    var name = model.CellModelInfoForPoints.Find(obj => obj.Key == "ELECTRIC_CODE")?.FormValue;
                    return name ?? $"电气设备{index + 1}";
                }
                case "substation": {
                    var name = model.CellModelInfoForPoints.Find(obj => obj.Key == "SUBSTATION_NAME")?.FormValue;
                    return name ?? $"变电站{index + 1}";
                }
                case "cable": {
                    var name = model.CellModelInfoForPoints.Find(obj => obj.Key == "CABLE_CODE")?.FormValue;
                    return name ?? $"电缆井{index + 1}";
                }
                case "transformer": {
                    var name = model.CellModelInfoForPoints.Find(obj => obj.Key == "MAIN_ROD_CODE")?.FormValue;
                    return name ?? $"变压器{index + 1}";
                }
                case "corner": {
                    var name = model.CellModelInfoForPoints.Find(obj => obj.Key == "CORNER_NAME")?.FormValue;
                    return name ?? $"电缆转角{index + 1}";
                }
                case "house": {
                    var name = model.CellModelInfoForPoints.Find(obj => obj.Key == "HOUSE_NAME")?.FormValue;
                    return name ?? $"户表{index + 1}";
                }
                case "lowCrossarm": {
                    var name = model.CellModelInfoForPoints.Find(obj => obj.Key == "LOW_CROSSARM_CODE")?.FormValue;
                    return name ?? $"低压沿墙横担{index + 1}";
                }
                case "crossarm": {
                    var name = model.CellModelInfoForPoints.Find(obj => obj.Key == "CROSSARM_CODE")?.FormValue;
                    return name ?? $"进户线横担{index + 1}";
                }
                default:
                    return null;
            }
        }

        /// <summary>
        /// Writes a point's REMARKS as a text entry such as "Zone1/新建/桩位/杆塔3备注.txt" and adds it to
        /// the point's paragraph in that reform folder's Word document. It returns 1 when an entry
        /// was written and 0 for empty remarks, which the caller adds to its entry count.
        /// </summary>
        private int ExportRemarks(Dictionary<string, XWPFDocument> docMap, Dictionary<string, XWPFParagraph> pointParagraphMap, ZipOutputStream outStream, Crc32 crc, string zoneName,
            string pointName, string typeDirName, PointInfoModel model, string reformDir) {
            var remarks = model.CellModelInfoForPoints.Find(obj => obj.Key == "REMARKS").FormValue;
            if (string.IsNullOrEmpty(remarks))
                return 0;

            var remarkFileName = zoneName + "/" + reformDir + "/" + typeDirName + "/" + pointName + "备注.txt";
            string outVal = PutZipEntryForText(remarkFileName, remarks, outStream, crc);

            XWPFParagraph paragraph;
            // Each point gets one paragraph, shared by its remark, photos and audio through
            // pointParagraphMap. The first writer creates it with a heading line of the point name
            // and type.
            if (!pointParagraphMap.ContainsKey(model.Pointid)) {
                XWPFDocument doc = GetDoc(docMap, reformDir);
                paragraph = doc.CreateParagraph();
                pointParagraphMap.Add(model.Pointid, paragraph);

                XWPFRun paragraphRunText = paragraph.CreateRun();
                // The point was just added to the map, so a line break always comes before the
                // heading.
                if (pointParagraphMap.Count > 0)
                    paragraphRunText.AddCarriageReturn();
                paragraphRunText.SetText(pointName + " （" + PointTypeToPointName(model.Type) + "）");
                paragraphRunText.AddCarriageReturn();
            }
            else {
                paragraph = pointParagraphMap[model.Pointid];
            }
            // The remark is written with the CRLF line breaks produced by PutZipEntryForText.
            var run = paragraph.CreateRun();
            run.SetText("备注: " + outVal);
            run.AddCarriageReturn();
            return 1;
        }

        /// <summary>
        /// Keeps one Word document per reform folder ("新建" or "现状") and creates it the first time
        /// that folder is used.
        /// </summary>
        private static XWPFDocument GetDoc(Dictionary<string, XWPFDocument> docMap, string reformDir) {
            XWPFDocument doc;
            if (docMap.ContainsKey(reformDir)) {
                doc = docMap[reformDir];
            }
            else {
                doc = new XWPFDocument();
                docMap.Add(reformDir, doc);
            }

            return doc;
        }

        /// <summary>
        /// Streams entryData into a new zip entry in 1024-byte chunks. Size is taken from
        /// entryData.Length, so the stream must support Length. The shared Crc32 is reset first,
        /// and entry.Crc is refreshed after each chunk so it holds the CRC of all bytes written so
        /// far.
        /// </summary>
        private static void PutZipEntry(string entryName, Stream entryData, ZipOutputStream outStream, Crc32 crc) {
            var entry = new ZipEntry(entryName) {
                DateTime = System.DateTime.Now,
                Size = entryData.Length
            };
            outStream.PutNextEntry(entry);
            crc.Reset();
            byte[] copyBuffer = new byte[1024];
            int readNum = entryData.Read(copyBuffer, 0, copyBuffer.Length);
            while (readNum > 0) {
                // Only the bytes actually read enter the CRC. A 2500-byte file is read as 1024,
                // 1024 and 452 bytes, and the last chunk's stale buffer tail is left out.
                crc.Update(copyBuffer.Take(readNum).ToArray());
                entry.Crc = crc.Value;
                outStream.Write(copyBuffer, 0, readNum);
                readNum = entryData.Read(copyBuffer, 0, copyBuffer.Length);
            }
            outStream.Flush();
            outStream.CloseEntry();
        }

        /// <summary>
        /// Converts LF to CRLF, encodes the text as UTF-8, and computes size and CRC over the whole
        /// byte array before writing it in one go. It returns the converted text so ExportRemarks
        /// can put the same wording into Word.
        /// </summary>
        private static string PutZipEntryForText(string entryName, string text, ZipOutputStream outStream, Crc32 crc) {
            var readText = text.Replace("\n", "\r\n");// 防止用户输入换行没替换
            var encoding = new UTF8Encoding(encoderShouldEmitUTF8Identifier: true);
            var byteText = encoding.GetBytes(readText);
            var entry = new ZipEntry(entryName) {
                DateTime = System.DateTime.Now,
                Size = byteText.Length
            };
            crc.Reset();
            crc.Update(byteText);
            entry.Crc = crc.Value;
            outStream.PutNextEntry(entry);

            outStream.Write(byteText, 0, byteText.Length);
            return readText;
        }

        /// <summary>
        /// Only warns when less than 1024³ bytes are free; the export continues either way.
        /// </summary>
        private static void CheckDiskSpace() {
            var storage = DependencyService.Get<Utils.IStorage>();
            ulong remainingStorageInBytes = storage.GetRemainingStorageInBytes();
            if (remainingStorageInBytes < SpaceThresh) {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("设备可用存储空间已不足1GB，可能造成程序无法正常使用！", false));
            }
        }

        /// <summary>
        /// Builds one zip per survey with points, named "附件_{project}_{zone}.zip" in the cache
        /// folder. It holds remark text files, photo and audio files in "{zone}/{新建|现状}/{type
        /// folder}/" and one Word summary per reform folder. The result is then shared or, when the
        /// survey is very large, copied to local storage.
        /// </summary>
        private async Task<Task> ShareAttachData(SurveyRequestModel surveyRequestModel) {
            if (surveyRequestModel.Data == null || surveyRequestModel.Data.Count == 0) {
                CrossModalViewFactory.Current.PopCustomModal();
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("没有勘察数据可分享", false));
                return Task.CompletedTask;
            }

            CheckDiskSpace();
            bool generateToLocal = false;
            // When doubled attachment sizes exceed 1024³ bytes, the zips are only saved locally
            // after the user agrees; cancelling pops the modal and stops.
            if (hasBigFileProject(surveyRequestModel)) {
                if (!await Application.Current.MainPage.DisplayAlert("提示", "文件大小超过1G，无法分享到应用，仅能保存在本地，操作完成后请前往手机文件管理器查看！", "确定", "取消")) {
                    CrossModalViewFactory.Current.PopCustomModal();
                    return Task.CompletedTask;
                }
                CrossModalViewFactory.Current.PopCustomModal();
#pragma warning disable CS0612 // 类型或成员已过时
                    CrossModalViewFactory.Current.PushCustomModal("保存中...", 160, 100);
#pragma warning restore CS0612 // 类型或成员已过时
 

                generateToLocal = true;
            }

            // The zips are built on a background task. All UI work after that is sent back to the
            // main thread.
            return await Task.Factory.StartNew(() => {
                List<ShareFile> shareFiles = new List<ShareFile>();
                // Sort order of point types in the zip and in Word. Every listed type has a folder
                // name; an unlisted type sorts first with IndexOf -1 but is skipped later because
                // it has no folder name.
                List<string> typeOrders = new List<string> {
                    "rod",
                    "transformer",
                    "house",
                    "crossarm",
                    "lowCrossarm",
                    "electric",
                    "cable",
                    "corner",
                    "substation",
                    "feature",
                };
                foreach (var survey in surveyRequestModel.Data) {
                    if (survey.Points == null || survey.Points.Count == 0) {
                        continue;
                    }

                    var surveyIds = new List<string>() { survey.Surveyid };
                    var attachList = _attachmentBll.GetAttachmentInfo(surveyIds);

                    // zoneName holds the PROJECT_ID cell, used only to find the project name;
                    // filename holds the NAME cell and becomes the top folder inside the zip.
                    var zoneName = survey.CellModelInfoForZones.Find(obj => obj.Key == "PROJECT_ID").FormValue;
                    var projectName = GetProjectName(zoneName);
                    var filename = survey.CellModelInfoForZones.Find(obj => obj.Key == "NAME").FormValue;
                    var zipFileName = $"附件_{projectName}_{filename}.zip";
                    var singCacheFile = Path.Combine(FileSystem.CacheDirectory, zipFileName);

                    var reformDocMap = new Dictionary<string, XWPFDocument>();
                    var normalDocMap = new Dictionary<string, List<AttachmentInfo>>();
                    var attachGroups = new Dictionary<string, List<AttachmentInfo>>();
                    // attachGroups collects every attachment per point. normalDocMap collects only
                    // type "0" (photos) and gives each photo its 1-based position for the Word
                    // picture name.
                    foreach (var attach in attachList) {
                        if (attachGroups.ContainsKey(attach.PointId)) {
                            var attachGroup = attachGroups[attach.PointId];
                            attachGroup.Add(attach);
                        }
                        else {
                            var group = new List<AttachmentInfo>() { attach };
                            attachGroups.Add(attach.PointId, group);
                        }

                        if (attach.AttachType != "0")
                            continue;
                        if (normalDocMap.ContainsKey(attach.PointId)) {
                            var attachGroup = normalDocMap[attach.PointId];
                            attachGroup.Add(attach);
                        }
                        else {
                            var group = new List<AttachmentInfo>() { attach };
                            normalDocMap.Add(attach.PointId, group);
                        }
                    }

                    // One Crc32 is reused for all entries of this zip; each put method resets it.
                    Crc32 crc = new Crc32();
                    var pointParagraphMap = new Dictionary<string, XWPFParagraph>();
                    var remarkParagraphRunMap = new Dictionary<string, XWPFRun>();
                    var pointAudioParagraphRunMap = new Dictionary<string, XWPFRun>();

                    try {
                        int count = 0;
                        // An old zip with the same name is deleted so File.Create starts from an
                        // empty file.
                        if (File.Exists(singCacheFile)) {
                            File.Delete(singCacheFile);
                        }

                        using (var outStream = new ZipOutputStream(File.Create(singCacheFile))) {
                            // 对点位进行排序
                            survey.Points.Sort((obj1, obj2) => typeOrders.IndexOf(obj1.Type).CompareTo(typeOrders.IndexOf(obj2.Type)));
                            // Separate counters per reform folder, keyed by point name. All
                            // attachments of a point share one counter, so two photos and an audio
                            // file become "(1).jpg", "(2).jpg" and "(3).aac" in list order.
                            var nameSet = new Dictionary<string, int>();
                            var normalSet = new Dictionary<string, int>();
                            foreach (var model in survey.Points) {
                                string pointName = GetPointName(model,
                                    survey.Points.FindAll((arg) => arg.Type == model.Type).IndexOf(model));
                                if (string.IsNullOrEmpty(pointName))
                                    continue;

                                string typeDirName = PointTypeToDirName(model.Type);
                                if (string.IsNullOrEmpty(typeDirName))
                                    continue;

                                string reformDir;
                                Dictionary<string, int> dic; // count dictionary
                                // ReformFlag 0 goes to "新建"; any other value goes to "现状".
                                if (model.ReformFlag == 0) {
                                    reformDir = "新建";
                                    dic = normalSet;
                                }
                                else {
                                    reformDir = "现状";
                                    dic = nameSet;
                                }

                                count += ExportRemarks(reformDocMap, pointParagraphMap, outStream, crc, filename, pointName,
                                    typeDirName, model, reformDir);
                                // 附件
                                if (!attachGroups.ContainsKey(model.Pointid))
                                    continue;
                                var attachs = attachGroups[model.Pointid];

                                foreach (var pointAttach in attachs) {
                                    // 计数
                                    if (dic.ContainsKey(pointName)) {
                                        dic[pointName] += 1;
                                    }
                                    else {
                                        dic[pointName] = 1;
                                    }
                                    // 1-based position among this point's photos, or 0 when the
                                    // point has none; used only in the Word picture name.
                                    int attachIndex = normalDocMap.ContainsKey(pointAttach.PointId) ? normalDocMap[pointAttach.PointId].IndexOf(pointAttach) + 1 : 0;

                                    string fullPath = string.Empty;
                                    string entryName = string.Empty;
                                    // Types other than "0" and "1" leave fullPath empty.
                                    // File.Exists then fails and the file is skipped, although the
                                    // point's heading and counter have already been updated.
                                    switch (pointAttach.AttachType) {
                                        case "0": {
                                            fullPath = Path.Combine(DeviceEnvironmentProxy.GetInstance().GetAttachmentPath(pointAttach.AttachType), pointAttach.AttachId + ".jpg");
                                            entryName = $"{filename}/{reformDir}/{typeDirName}/{pointName}({dic[pointName]}).jpg";
                                            break;
                                        }

                                        case "1": {
                                            fullPath = Path.Combine(DeviceEnvironmentProxy.GetInstance().GetAttachmentPath(pointAttach.AttachType), pointAttach.AttachId + ".aac");
                                            entryName = $"{filename}/{reformDir}/{typeDirName}/{pointName}({dic[pointName]}).aac";
                                            break;
                                        }
                                    }

                                    // 导出到word
                                    if (!pointParagraphMap.ContainsKey(pointAttach.PointId)) {
                                        XWPFDocument doc = GetDoc(reformDocMap, reformDir);
                                        XWPFParagraph paragraph = doc.CreateParagraph();
                                        pointParagraphMap.Add(pointAttach.PointId, paragraph);

                                        XWPFRun paragraphRunText = paragraph.CreateRun();
                                        if (pointParagraphMap.Count > 0)
                                            paragraphRunText.AddCarriageReturn();
                                        paragraphRunText.SetText(pointName + " （" + PointTypeToPointName(model.Type) + "）");
                                        paragraphRunText.AddCarriageReturn();
                                    }

                                    // A "图片：" run is created once per point that has photos; every
                                    // later photo of the point is added to that same run.
                                    if (normalDocMap.ContainsKey(pointAttach.PointId)) {
                                        if (!remarkParagraphRunMap.ContainsKey(pointAttach.PointId)) {
                                            XWPFParagraph paragraph = pointParagraphMap[pointAttach.PointId];
                                            XWPFRun run = paragraph.CreateRun();
                                            run.SetText("图片：");
                                            run.AddCarriageReturn();
                                            remarkParagraphRunMap.Add(pointAttach.PointId, run);
                                        }
                                    }

                                    // The counter advanced before this check, so a missing file
                                    // leaves a gap in the numbering, for example "(1).jpg" and
                                    // then "(3).jpg".
                                    if (!File.Exists(fullPath))
                                        continue;

                                    switch (pointAttach.AttachType) {
                                        case "1": {
                                            using (FileStream data = new FileStream(fullPath, FileMode.Open, FileAccess.Read)) {
                                                PutZipEntry(entryName, data, outStream, crc);
                                                count++;
                                            }
                                            // Only the first audio file of a point gets the "录音："
                                            // title and a hyperlink. Later audio files of that
                                            // point go into the zip without a link.
                                            if (!pointAudioParagraphRunMap.ContainsKey(pointAttach.PointId)) {
                                                {
                                                    XWPFParagraph paragraph1 = pointParagraphMap[pointAttach.PointId];
                                                    XWPFRun paragraphRunAudioTitle = paragraph1.CreateRun();
                                                    paragraphRunAudioTitle.SetText("录音：");
                                                    paragraphRunAudioTitle.AddCarriageReturn();
                                                    {
                                                        // The hyperlink target is the relative entry path of
                                                        // the audio file. Because the Word files are put at
                                                        // the zip root, the link points inside the same
                                                        // extracted folder.
                                                        string id = paragraph1.Part.GetPackagePart().AddExternalRelationship(
                                                        entryName, XWPFRelation.HYPERLINK.Relation).Id;
                                                        XWPFHyperlinkRun paragraphRunAudio = paragraph1.CreateHyperlinkRun(id);
                                                        paragraphRunAudio.SetText("录音.mp3");
                                                        paragraphRunAudio.Underline = UnderlinePatterns.Single;
                                                        pointAudioParagraphRunMap.Add(pointAttach.PointId, paragraphRunAudio);
                                                    }
                                                }
                                            }
                                            break;
                                        }

                                        case "0": {
                                            // Picture size in EMUs: 3,429,000 × 4,572,000
                                            // (1,524,000 × 3), which at 914,400 EMUs per inch is
                                            // 3.75 by 5 inches.
                                            int widthInEmus = 3429000;
                                            int heightInEmus = 1524000 * 3;
                                            using (FileStream data = new FileStream(fullPath, FileMode.Open, FileAccess.Read)) {
                                                PutZipEntry(entryName, data, outStream, crc);
                                                count++;
                                                // The same stream feeds the zip entry and then Word,
                                                // so it is rewound to the start before AddPicture.
                                                data.Seek(0, SeekOrigin.Begin);
                                                // 导出到word
                                                {
                                                    // This run exists because a type "0" attachment
                                                    // always puts its point into normalDocMap, which
                                                    // creates the "图片：" run above.
                                                    var paragraph = remarkParagraphRunMap[pointAttach.PointId];
                                                    paragraph.AddPicture(data, (int)NPOI.XWPF.UserModel.PictureType.JPEG, $"{pointName}({attachIndex}).jpg",
                                                        widthInEmus, heightInEmus);
                                                    paragraph.AddCarriageReturn();
                                                }
                                            }
                                            break;
                                        }
                                    }
                                }
                            }

                            // Each Word document is saved to the cache folder as
                            // "{zone}（{新建|现状}）.docx" and then copied into the zip root.
                            foreach (var pointReformType in reformDocMap.Keys) {
                                string wordName = $"{filename}（{pointReformType}）.docx";
                                string wordFullpath = Path.Combine(FileSystem.CacheDirectory, wordName);
                                using (var file = File.Create(wordFullpath)) {
                                    XWPFDocument doc = GetDoc(reformDocMap, pointReformType);
                                    doc.Write(file);
                                }

                                using (FileStream data = new FileStream(wordFullpath, FileMode.Open, FileAccess.Read)) {
                                    PutZipEntry(wordName, data, outStream, crc);
                                    count++;
                                }
                            }

                            outStream.Flush();
                        }

                        // A zip with no entries is left out. An exception only skips the current
                        // survey, and the other surveys are still exported.
                        if (count > 0) {
                            Logger.Logger_Info($"{zipFileName}包含{count}个文件");
                            shareFiles.Add(new ShareFile(singCacheFile));
                        }
                    } catch (Exception e) {
                        Logger.Logger_Error(e);
                    }
                }

                // Results are shown on the main thread: a "nothing to share" toast, a local copy,
                // or the system share sheet.
                Device.BeginInvokeOnMainThread(() => {
                    CrossModalViewFactory.Current.PopCustomModal();

                    if (shareFiles.Count == 0) {
                        AlertUtils.DisplayAlert(new DisplayToastOptionModel("没有附件可以分享", false));
                        return;
                    } else {
                        if (generateToLocal) {
                            string fileDirName = "附件分享";
                            // Android saves under /sdcard; other platforms save under the user's
                            // documents folder, each in a "附件分享" subfolder.
                            if (Device.RuntimePlatform == Device.Android) {
                                var dirRoot = $"/sdcard/{fileDirName}";
                                fileToLocal(shareFiles, dirRoot);
                                CrossModalViewFactory.Current.PopCustomModal();
                                AlertUtils.DisplayAlert(new DisplayToastOptionModel($"已保存于【手机存储/{fileDirName}】", false));
                            }
                            else {
                                var dirRoot = $"{System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments)}/{fileDirName}";
                                fileToLocal(shareFiles, dirRoot);
                                CrossModalViewFactory.Current.PopCustomModal();
                                AlertUtils.DisplayAlert(new DisplayToastOptionModel($"已保存于【{"我的iphone/户外勘测/"}{fileDirName}】", false));
                            }
                        } else {
                            CrossModalViewFactory.Current.PopCustomModal();
                            // The share sheet request is not awaited; this lambda ends once it is
                            // started.
                            Share.RequestAsync(new ShareMultipleFilesRequest {
                                Files = shareFiles,
                                Title = "分享勘测附件"
                            });
                        }
                    }
                });

                return Task.CompletedTask;
            });
        }

        /// <summary>
        /// Copies each zip into dirRoot, creating the folder if needed; FileMode.Create replaces
        /// files with the same name. Errors are only logged.
        /// </summary>
        private async void fileToLocal(List<ShareFile> files, string dirRoot) {
            try {
                // The async lambda makes StartNew return Task<Task>. Unwrap lets the await cover
                // the whole copy, so exceptions raised inside are caught here.
                await Task.Factory.StartNew(async () => {
                    if (!Directory.Exists(dirRoot)) {
                        Directory.CreateDirectory(dirRoot);
                    }

                    foreach (var zipFile in files) {
                        string savePath = Path.Combine(dirRoot, zipFile.FileName);
                        var sourceStream = await zipFile.OpenReadAsync();

                        using (var file = new FileStream(savePath, FileMode.Create, FileAccess.Write)) {
                            byte[] bytes = new byte[1024];
                            int bytesRead;
                            while ((bytesRead = sourceStream.Read(bytes, 0, bytes.Length)) > 0) {
                                file.Write(bytes, 0, bytesRead);
                            }
                        }
                    }
                }).Unwrap();
            } catch (Exception exception) {
                var exceptionMessage = "method:fileToLocal, details:ex:" + exception.Message;
                Logger.Logger_Error(new Exception(exceptionMessage, exception));
            }
        }

        /// <summary>
        /// Returns true as soon as one survey's attachments, doubled because the export writes them
        /// twice, exceed 1024³ bytes. Example: 600 MiB of files gives 1200 MiB, which is over the
        /// 1024 MiB limit.
        /// </summary>
        private bool hasBigFileProject(SurveyRequestModel surveyRequestModel) {
            foreach (var survey in surveyRequestModel.Data) {
                if (survey.Points == null || survey.Points.Count == 0) {
                    continue;
                }
                var surveyIds = new List<string>() { survey.Surveyid };
                var attachInfos = _attachmentBll.GetAttachmentInfo(surveyIds);
                // 附件会拷贝一次，因此需要翻倍
                long totalSize = CalculateAttachSize(attachInfos) * 2;
                if (totalSize > bigAttachBaseSize) {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Looks the zone up inside the loaded groups. It returns null when the zone is not in
        /// projectInfoList, and the zip name then has an empty project part.
        /// </summary>
        private string GetProjectName(string projectId) {
            foreach (var upInfo in projectInfoList) {
                foreach (var zoneInfo in upInfo) {
                    if (zoneInfo.ProjectId == projectId) {
                        return upInfo.UpperProjectName;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Sums the file sizes in parallel, with Interlocked.Add keeping the shared total correct
        /// across threads. Every path is built with the .jpg extension, and files that do not exist
        /// add nothing.
        /// </summary>
        private static long CalculateAttachSize(List<AttachmentInfo> attachmentInfos) {
            long totalSize = 0;
            Parallel.ForEach(attachmentInfos, attachmentInfo => {
                string fullPath = Path.Combine(
                    DeviceEnvironmentProxy.GetInstance().GetAttachmentPath(attachmentInfo.AttachType),
                    attachmentInfo.AttachId + ".jpg");
                var info = new FileInfo(fullPath);
                if (info.Exists) {
                    System.Threading.Interlocked.Add(ref totalSize, info.Length);
                }
            });
            return totalSize;
        }

        /// <summary>
        /// Same chunked copy and running CRC as PutZipEntry, used by the survey-data export.
        /// </summary>
        private static void PutEncryptedZipEntry(string entryName, Stream entryData, ICSharpCode.SharpZipLib.Zip.ZipOutputStream outStream, ICSharpCode.SharpZipLib.Checksum.Crc32 crc) {
            var entry = new ICSharpCode.SharpZipLib.Zip.ZipEntry(entryName) {
                DateTime = DateTime.Now,
                Size = entryData.Length
            };
            outStream.PutNextEntry(entry);
            crc.Reset();
            byte[] copyBuffer = new byte[1024];
            int readNum = entryData.Read(copyBuffer, 0, copyBuffer.Length);
            while (readNum > 0) {
                crc.Update(copyBuffer.Take(readNum).ToArray());
                entry.Crc = crc.Value;
                outStream.Write(copyBuffer, 0, readNum);
                readNum = entryData.Read(copyBuffer, 0, copyBuffer.Length);
            }
            outStream.Flush();
            outStream.CloseEntry();
        }

        /// <summary>
        /// Same CRLF conversion, UTF-8 encoding and whole-buffer CRC as PutZipEntryForText, without
        /// returning the text.
        /// </summary>
        private static void PutEncryptedZipEntryForText(string entryName, string text, ICSharpCode.SharpZipLib.Zip.ZipOutputStream outStream, ICSharpCode.SharpZipLib.Checksum.Crc32 crc) {
            var readText = text.Replace("\n", "\r\n");// 防止用户输入换行没替换
            var encoding = new UTF8Encoding(encoderShouldEmitUTF8Identifier: true);
            var byteText = encoding.GetBytes(readText);
            var entry = new ICSharpCode.SharpZipLib.Zip.ZipEntry(entryName) {
                DateTime = DateTime.Now,
                Size = byteText.Length
            };
            crc.Reset();
            crc.Update(byteText);
            entry.Crc = crc.Value;
            outStream.PutNextEntry(entry);
            outStream.Write(byteText, 0, byteText.Length);
        }

        /// <summary>
        /// Maps photos and audio into a flat "appImport/" folder named by AttachId. Other types
        /// leave both refs unchanged, so the caller's null fullPath makes it skip them.
        /// </summary>
        private static void GetEntryName(AttachmentInfo pointAttach, ref string fullPath, ref string entryName) {
            switch (pointAttach.AttachType) {
                case "0": {
                    fullPath = Path.Combine(DeviceEnvironmentProxy.GetInstance().GetAttachmentPath(pointAttach.AttachType), pointAttach.AttachId + ".jpg");
                    entryName = "appImport/" + pointAttach.AttachId + ".jpg";
                    break;
                }

                case "1": {
                    fullPath = Path.Combine(DeviceEnvironmentProxy.GetInstance().GetAttachmentPath(pointAttach.AttachType), pointAttach.AttachId + ".aac");
                    entryName = "appImport/" + pointAttach.AttachId + ".aac";
                    break;
                }
            }
        }

        /// <summary>
        /// Builds one zip per survey, named "{project}_{zone}.zip". It always holds the import JSON
        /// and the converted survey JSON. When the attachment preference is "Export" and the user
        /// keeps the attachments, it also holds raw files under "appImport/" and named photos under
        /// "点位照片/". The zips are then shared through the app's share dialog.
        /// </summary>
        private async Task<Task> ShareSurveyData(SurveyRequestModel surveyRequestModel) {
            if (surveyRequestModel.Data == null || surveyRequestModel.Data.Count == 0) {
                CrossModalViewFactory.Current.PopCustomModal();
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("没有勘察数据可分享", false));
                return Task.CompletedTask;
            }
            CheckDiskSpace();

            JsonSerializerSettings setting = new JsonSerializerSettings();
            // Camel-case names apply only to the request JSON that SurveyDataConvertor converts;
            // surveyData below is serialized with default settings.
            setting.ContractResolver = new CamelCasePropertyNamesContractResolver();

            // Because the lambda is async, StartNew yields a Task<Task>; awaiting it gives the
            // inner task, which is returned to ShareData.
            return await Task.Factory.StartNew(async () => {
                List<ShareFile> shareFiles = new List<ShareFile>();

                foreach (var surveyModel in surveyRequestModel.Data) {
                    // Each survey is wrapped in its own request with the same token and device
                    // information, so one bad survey only loses its own zip.
                    var surveyRm = new SurveyRequestModel {
                        Data = new List<SurveyModel>(),
                        Token = surveyRequestModel.Token,
                        UserDeviceInfo = surveyRequestModel.UserDeviceInfo
                    };
                    surveyRm.Data.Add(surveyModel);
                    var originJson = string.Empty;

                    try {
                        ICSharpCode.SharpZipLib.Checksum.Crc32 crc = new ICSharpCode.SharpZipLib.Checksum.Crc32();
                        int entryCount = 0;
                        originJson = JsonConvert.SerializeObject(surveyRm, Formatting.None, setting);

                        string json = SurveyDataConvertor.ConvertToJson(originJson);
                        string projectId = surveyModel.CellModelInfoForZones.Find(obj => obj.Key == "PROJECT_ID").FormValue;
                        var projectName = GetProjectName(projectId);

                        string zoneName = surveyModel.CellModelInfoForZones.Find(obj => obj.Key == "NAME").FormValue;
                        var surveyData = _importBll.GetFullSurveyData(surveyModel.Surveyid);

                        var zipFileName = projectName + "_" + zoneName + ".zip";
                        var singCacheFile = Path.Combine(FileSystem.CacheDirectory, zipFileName);
                        // Removes any previous zip of the same name; File.Delete does not throw
                        // when the file is absent.
                        File.Delete(singCacheFile);
                        using (var outStream = new ICSharpCode.SharpZipLib.Zip.ZipOutputStream(File.Create(singCacheFile))) {
                            var surveyIds = new List<string>() { surveyModel.Surveyid };
                            var pointAttachList = _attachmentBll.GetAttachmentInfo(surveyIds);

                            var attachGroups = new Dictionary<string, List<AttachmentInfo>>();
                            // Groups only photos per point, so ExportProjectPic numbers a photo by
                            // its position among its point's photos.
                            foreach (var pointAttach in pointAttachList.Where(f => f.AttachType == "0")) {
                                if (attachGroups.TryGetValue(pointAttach.PointId, out var attachGroup)) {
                                    attachGroup.Add(pointAttach);
                                }
                                else {
                                    var group = new List<AttachmentInfo>() { pointAttach };
                                    attachGroups.Add(pointAttach.PointId, group);
                                }
                            }

                            bool ignoreAttachment = false;
                            // Attachments are exported only when this preference equals "Export";
                            // any other value writes the import JSON with its attachment list
                            // cleared.
                            var projectExportAttachment = SharedPreferencesProxy.GetInstance().GetFunc("ProjectExportAttachment");
                            if (projectExportAttachment == "Export") {
                                // 显示是否需要附件
                                long attachmentSize = CalculateAttachSize(pointAttachList);
                                // For more than 100 MiB of attachments the user is asked on the
                                // main thread. The TaskCompletionSource lets this background task
                                // wait for the answer, and "是" means export point data only.
                                if (attachmentSize > FileSizeThresh) {
                                    var confirm = new TaskCompletionSource<bool>();
                                    Device.BeginInvokeOnMainThread(async () => {
                                        var ok = await Application.Current.MainPage.DisplayAlert("提示", "所选" + projectName + "_" + zoneName + "附件较多，导出耗时较长，是否仅导出点位数据？", "是", "否");
                                        confirm.SetResult(ok);
                                    });
                                    ignoreAttachment = await confirm.Task;
                                }

                                // Both branches write the same entry; the only difference is that
                                // the attachment list is cleared first when attachments are left
                                // out.
                                if (ignoreAttachment) {
                                    // 清空附件
                                    surveyData.Attachments.Clear();
                                    var surveyDataJson = JsonConvert.SerializeObject(surveyData);
                                    PutEncryptedZipEntryForText(ENTRY_NAME_OF_SURVEY_DATA_FOR_IMPORT, surveyDataJson, outStream, crc);
                                    entryCount++;
                                } else {
                                    // 导出附件
                                    var surveyDataJson = JsonConvert.SerializeObject(surveyData);
                                    PutEncryptedZipEntryForText(ENTRY_NAME_OF_SURVEY_DATA_FOR_IMPORT, surveyDataJson, outStream, crc);
                                    entryCount++;
                                }

                                if (!ignoreAttachment) {
                                    // Raw attachment files go under "appImport/" by id; files that
                                    // do not exist on disk are skipped.
                                    foreach (var pointAttach in pointAttachList) {
                                        string fullPath = null;
                                        string entryName = null;
                                        GetEntryName(pointAttach, ref fullPath, ref entryName);
                                        if (fullPath == null)
                                            continue;
                                        if (!File.Exists(fullPath))
                                            continue;

                                        using (var data = new FileStream(fullPath, FileMode.Open, FileAccess.Read)) {
                                            PutEncryptedZipEntry(entryName, data, outStream, crc);
                                            entryCount++;
                                        }
                                    }

                                    // Each photo is written a second time under a readable name in
                                    // "点位照片/{新建|现状}/{point id}/".
                                    foreach (var pointAttach in pointAttachList) {
                                        if (pointAttach.AttachType != "0")
                                            continue;
                                        var survayPoint = surveyModel.Points.Find(item => item.Pointid.Equals(pointAttach.PointId));
                                        var reformDir = survayPoint.ReformFlag == 0 ? "新建" : "现状";
                                        ExportProjectPic(survayPoint, surveyModel, attachGroups, pointAttach, reformDir, outStream, crc);
                                        entryCount++;
                                    }
                                }
                            } else {
                                // 清空附件
                                surveyData.Attachments.Clear();
                                var surveyDataJson = JsonConvert.SerializeObject(surveyData);
                                PutEncryptedZipEntryForText(ENTRY_NAME_OF_SURVEY_DATA_FOR_IMPORT, surveyDataJson, outStream, crc);
                                entryCount++;
                            }

                            // The converted survey JSON is always the last entry, whatever
                            // attachment option was chosen.
                            PutEncryptedZipEntryForText(ENTRY_NAME_OF_SURVEY_DATA, json, outStream, crc);
                            entryCount++;

                            outStream.Flush();
                            outStream.Close();
                        }

                        if (entryCount > 0 && File.Exists(singCacheFile)) {
                            Logger.Logger_Info(string.Format("{0}包含{1}个文件", zipFileName, entryCount));
                            shareFiles.Add(new ShareFile(singCacheFile));
                        }
                    } catch (Exception e) {
                        Logger.Logger_Error(e);
                        // The token is replaced with "***" before the request JSON is logged, so a
                        // failing export does not write it to the log.
                        var safeJson = string.IsNullOrEmpty(surveyRequestModel.Token) ? originJson : originJson.Replace(surveyRequestModel.Token, "***");
                        Logger.Logger_Error(new Exception(safeJson));
                    }
                }

                // With no zip produced an error alert is shown; otherwise all zips go to one share
                // request.
                Device.BeginInvokeOnMainThread(async () => {
                    CrossModalViewFactory.Current.PopCustomModal();

                    if (shareFiles.Count == 0) {
                        await AlertUtils.DisplayAlert(new DisplayAlertOptionModel(DisplayAlertOptionTypeEnum.Tips, "数据包出错，无法分享工程！", "确定", null));
                        return;
                    }

                    var dialog = CrossShareFile.Instance();
                    await dialog.RequestAsync(new ShareMultipleFilesRequest {
                        Files = shareFiles,
                        Title = "分享勘测数据"
                    });
                });

                return Task.CompletedTask;
            });
        }

        /// <summary>
        /// Writes one photo as "点位照片/{reformDir}/{point id}/{name}({n}).jpg", where n is the
        /// photo's 1-based position among the point's photos. It returns without writing when the
        /// point has no name, its type has no folder, or the file is missing.
        /// </summary>
        private void ExportProjectPic(PointInfoModel model, SurveyModel surveyModel,
            Dictionary<string, List<AttachmentInfo>> attachGroups, AttachmentInfo pointAttach,
            string reformDir, ICSharpCode.SharpZipLib.Zip.ZipOutputStream outStream, ICSharpCode.SharpZipLib.Checksum.Crc32 crc) {
            string pointName = GetPointName(model,
                surveyModel.Points.FindAll((arg) => arg.Type == model.Type).IndexOf(model));
            if (string.IsNullOrEmpty(pointName))
                return;
            string typeDirName = PointTypeToDirName(model.Type);
            if (string.IsNullOrEmpty(typeDirName))
                return;

            int attachIndex;
            if (attachGroups.TryGetValue(pointAttach.PointId, out var attachGroup)) {
                attachIndex = attachGroup.IndexOf(pointAttach) + 1;
            }
            else {
                attachIndex = 0;
            }

            string fullPath = Path.Combine(DeviceEnvironmentProxy.GetInstance().GetAttachmentPath(pointAttach.AttachType), pointAttach.AttachId + ".jpg");
            string pointType = pointAttach.PointId;
            string entryName = $"点位照片/{reformDir}/{pointType}/{pointName}({attachIndex}).jpg";

            if (!File.Exists(fullPath))
                return;

            using (FileStream data = new FileStream(fullPath, FileMode.Open, FileAccess.Read)) {
                PutEncryptedZipEntry(entryName, data, outStream, crc);
            }
        }

        /// <summary>
        /// Export-mode loading: keeps local zones in states "7", "1" or "2", wraps them and groups
        /// them. With no zones at all, or none in those states, only the empty view is shown.
        /// </summary>
        private void InitLocalData(bool isCheck = false) {
            var projectList = _projectBll.GetALLZoneInfo();
            if (!projectList.Any()) {
                IsShowNullView = true;
                return;
            }
            var tmp = projectList.FindAll(q => (q.SurveyStateValue == "7" || q.SurveyStateValue == "1" || q.SurveyStateValue == "2"));
            if (!tmp.Any()) {
                IsShowNullView = true;
                return;
            }
            foreach (var item in tmp) {
                zoneInfoListFrom.Add(new ZoneInfoDetailExt(item));
            }

            // 最近创建的项目排在前面
            ZoneInfoToProjectInfo();
        }

        /// <summary>
        /// Full-data export: the same selection steps as SubmitAttachHandle, with attachOnly left
        /// false.
        /// </summary>
        private void SubmitDataHandle() {
            try {
                var zoneInfoDetails = zoneInfoListFrom.FindAll(c => ((c.SurveyStateValue == "7") || c.SurveyStateValue == "1" || c.SurveyStateValue == "2") && c.IsChecked);
                if (!zoneInfoDetails.Any()) {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel("没有勘察数据可分享", false));
                    return;
                }

                this.cellModelInfoForSurveys = _projectBll.GetAllSurveyInfoList();
                if (zoneInfoListFrom == null || cellModelInfoForSurveys == null) {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel("没有勘察数据可分享", false));
                    CrossModalViewFactory.Current.PopCustomModal();
                    return;
                }
                this.zoneInfoFinishs = zoneInfoDetails.ToList();

                SyncProjectStateData();
            } catch (Exception ex1) {
                var msg = "method:SubmitDataHandle, details:ex:" + ex1.Message;
                Logger.Logger_Error(new Exception(msg, ex1));
            }
        }

        /// <summary>
        /// Builds the upload models for one survey's segments. Segment ids are the MainIds of cells
        /// with key "SUREY_ID" equal to the survey id. Flags become 1/0 and form values
        /// "True"/"False" become "1"/"0". It returns null when the survey has no segments and an
        /// empty list when an exception is logged.
        /// </summary>
        private List<SegmentModel> GetSegmentModel(string surveyId, List<CellModelInfoForSegment> cellModelInfoForSegments) {
            var rt = new List<SegmentModel>();
            try {
                var surveyCellModelInfos = cellModelInfoForSegments.Where(c => c.Key == "SUREY_ID" && c.FormValue == surveyId);
                if (!surveyCellModelInfos.Any()) {
                    return null;
                }
                var segmentInfoList = _loopBll.GetSegmentListBySurveyId(surveyId);
                var segmentIds = surveyCellModelInfos.Select(c => c.MainId).Distinct().ToList();
                rt = segmentIds.OrderedParallel(segentId => {
                    var tmp = cellModelInfoForSegments.Where(c => c.MainId == segentId);

                    var surveyModel = new SegmentModel {
                        Surveyid = surveyId,
                        Segmentid = segentId,
                        CellModelInfoForSegments = tmp.Any() ? tmp.Select(c => new FormCellModel {
                            Display = c.Display ? 1 : 0,
                            FormLabel = c.FormLabel,
                            FormValue = c.FormValue == "True" ? "1" : (c.FormValue == "False" ? "0" : c.FormValue),
                            Key = c.Key,
                            OptionName = c.OptionName,
                            ReadOnly = c.ReadOnly ? 1 : 0,
                            Require = c.Require ? 1 : 0,
                            ShowUnit = c.ShowUnit ? 1 : 0,
                            Type = c.Type,
                            UnitName = c.UnitName
                        }).ToList() : null
                    };

                    // Type and ReformFlag come from the stored segment row with the same id.
                    var segment = segmentInfoList.FirstOrDefault(x => x.Id == segentId);
                    surveyModel.Type = segment.Type;
                    surveyModel.ReformFlag = segment.ReformFlag;

                    return surveyModel;
                });
            } catch (Exception ex1) {
                var msg = "method:GetSegmentModel, details:surceyId:" + surveyId + ", ex:" + ex1.Message;
                Logger.Logger_Error(new Exception(msg, ex1));
            }

            return rt;
        }

        /// <summary>
        /// Builds the upload model of each point with its form cells and attachment ids. A point
        /// without an "ID" cell yields a null element. ALTITUDE is parsed as a double and stays 0.0
        /// when missing or unparsable.
        /// </summary>
        private List<PointInfoModel> GetPointInfoModel(List<PointInfo> pointInfos, List<CellModelInfoForPoint> cellModelInfoForPoints) {
            var rt = new List<PointInfoModel>();
            try {
                if (pointInfos == null) {
                    return null;
                }
                rt = pointInfos.OrderedParallel(point => {
                    var modelInfoForPoint = cellModelInfoForPoints.FirstOrDefault(c => c.Key == "ID" && c.MainId == point.Id);
                    if (modelInfoForPoint == null) {
                        return null;
                    }
                    var tmp = cellModelInfoForPoints.Where(c => c.MainId == point.Id);
                    var altitude = cellModelInfoForPoints.FirstOrDefault(c => c.Key == "ALTITUDE" && c.MainId == point.Id);
                    double altitudeValue = 0.0;
                    if (altitude != null) {
                        double.TryParse(altitude.FormValue, out altitudeValue);
                    }
                    var pointInfoModel = new PointInfoModel {
                        Code = point.Code,
                        Latitude = point.Latitude,
                        Longitude = point.Longitude,
                        Parent = point.Parent,
                        Pointid = point.Id,
                        Type = point.Type,
                        Altitude = altitudeValue,
                        ReformFlag = point.ReformFlag,
                        CellModelInfoForPoints = tmp.Any() ? tmp.Select(c => new FormCellModel {
                            Display = c.Display ? 1 : 0,
                            FormLabel = c.FormLabel,
                            FormValue = c.FormValue == "True" ? "1" : (c.FormValue == "False" ? "0" : c.FormValue),
                            Key = c.Key,
                            OptionName = c.OptionName,
                            ReadOnly = c.ReadOnly ? 1 : 0,
                            Require = c.Require ? 1 : 0,
                            ShowUnit = c.ShowUnit ? 1 : 0,
                            Type = c.Type,
                            UnitName = c.UnitName
                        }).ToList() : null,
                        AttachIdList = _attachmentBll.GetAttachIdList(point.Id)
                    };

                    return pointInfoModel;
                });
            } catch (Exception ex1) {
                var msg = "method:GetPointInfoModel, ex:" + ex1.Message;
                Logger.Logger_Error(new Exception(msg, ex1));
            }

            return rt;
        }

        /// <summary>
        /// 同步已经导出的项目的状态信息
        /// </summary>
        private void SyncProjectStateData(bool attachOnly = false) {
            // Continues only when none of the selected zones has IsSurveySubmited 0 or 2;
            // otherwise it does nothing.
            var zoneInfoDetails = this.zoneInfoFinishs.FindAll(c => c.IsSurveySubmited == 0 || c.IsSurveySubmited == 2);

            if (!zoneInfoDetails.Any()) {
                GetRequestDataSendHttp(null, attachOnly);
            }
        }

        /// <summary>
        /// Builds the export request on a background task and then, on the main thread, asks
        /// ShareData to export it. surveyIds, taken from zoneInfoFinishs, limit the form cells that
        /// are loaded; the surveys themselves are taken from the checked zones of the list bound to
        /// the page.
        /// </summary>
        private async void GetRequestDataSendHttp(Dictionary<string, string> surveyIdsUploadImage = null, bool attachOnly = false) {
            var tmpZoneInfo = this.zoneInfoFinishs;
            if (surveyIdsUploadImage != null) {
                foreach (var tmp in surveyIdsUploadImage) {
                    tmpZoneInfo = this.zoneInfoFinishs?.FindAll(x => x.SurveyId != tmp.Key);
                }
            }
            List<string> surveyIds = tmpZoneInfo?.Select(c => c.SurveyId).ToList();
            if (surveyIds == null || surveyIds.Count == 0)
                return;
            GetProjectListPage getProjectListPage = BeanFactory.Instance().GetBean<GetProjectListPage>(typeof(GetProjectListPage));
            var projectInfoList = (ObservableCollection<ProjectInfoDetail>)getProjectListPage.projectListView.ItemsSource;
            await Task.Factory.StartNew(() => {
                Device.BeginInvokeOnMainThread(() => {
#pragma warning disable CS0612 // 类型或成员已过时
                    CrossModalViewFactory.Current.PushCustomModal("处理数据中...", 160, 100);
#pragma warning restore CS0612 // 类型或成员已过时
                });

                List<SurveyModel> surveyModels = new List<SurveyModel>();
                // Duplicate cells with the same Key and MainId are collapsed, keeping the first
                // one, so each form field appears once per segment or point.
                var cellModelInfoForSegments = this._loopBll.GetCellModelInfoForSegmentList(surveyIds)?
                     .GroupBy(s => new { s.Key, s.MainId })?.Select(g => g.First())?.ToList();
                var cellModelInfoForPoints = this._pointBll.GetCellModelInfoForPointList(surveyIds)?
                     .GroupBy(p => new { p.Key, p.MainId })?.Select(g => g.First())?.ToList();

                var requestModel = new SurveyRequestModel {
                    Token = SharedPreferencesProxy.GetInstance().GetFunc("Token"),
                    UserDeviceInfo = UtilsForViewModels.GetUserDeviceInfo()
                };

                foreach (var item_project in projectInfoList) {
                    foreach (var item in item_project) {
                        if (!item.IsChecked) {
                            continue;
                        }
                        var pointInfos = _pointBll.GetPointInfoBySurveyId(item.SurveyId);

                        // Reform status summarises the ReformFlag values of the survey's points;
                        // see GetReformDataStatus.
                        string reformStatus = GetReformDataStatus(pointInfos).ToString();
                        var surveyModel = new SurveyModel {
                            Projectid = item.ProjectId,
                            Surveyid = item.SurveyId,
                            ReformStatus = reformStatus,
                            Points = GetPointInfoModel(pointInfos, cellModelInfoForPoints)
                        };
                        // Surveys with no points are left out of the export entirely.
                        if (surveyModel.Points == null || surveyModel.Points.Count == 0) {
                            continue;
                        }

                        var zones = cellModelInfoForSurveys.Where(c => c.MainId == item.SurveyId);
                        // Survey form values are copied unchanged, unlike the True/False mapping
                        // used for points and segments.
                        surveyModel.CellModelInfoForZones = zones.Any() ? zones.Select(c => new FormCellModel {
                            Display = c.Display ? 1 : 0,
                            FormLabel = c.FormLabel,
                            FormValue = c.FormValue,
                            Key = c.Key,
                            OptionName = c.OptionName,
                            ReadOnly = c.ReadOnly ? 1 : 0,
                            Require = c.Require ? 1 : 0,
                            ShowUnit = c.ShowUnit ? 1 : 0,
                            Type = c.Type,
                            UnitName = c.UnitName
                        }).ToList() : null;
                        surveyModel.Segments = GetSegmentModel(item.SurveyId, cellModelInfoForSegments);
                        surveyModels.Add(surveyModel);
                    }
                }

                requestModel.Data = surveyModels;
                Device.BeginInvokeOnMainThread(async () => {
                    CrossModalViewFactory.Current.PopCustomModal();

                    // With more than one survey, the share prompt appears unless the "do not
                    // notify" preference is set, and its callback pushes the processing modal.
                    // With one survey the modal is pushed directly.
                    if (requestModel.Data.Count > 1) {
                        var needToNotify = SharedPreferencesProxy.GetInstance().GetFunc("doNotNotifyWeChat");
                        if (string.IsNullOrEmpty(needToNotify)) {
#pragma warning disable CS0612 // 类型或成员已过时
                                await SharePrompt.GetInstance().InitCustomPicker(rootLayout, ShareDelegate);
#pragma warning restore CS0612 // 类型或成员已过时
 
                        }
                    }
                    else {
#pragma warning disable CS0612 // 类型或成员已过时
                            CrossModalViewFactory.Current.PushCustomModal("处理数据中...", 160, 100);
#pragma warning restore CS0612 // 类型或成员已过时
 
                    }

                    await ShareData(requestModel, attachOnly);
                });
            });
        }

        /// <summary>
        /// Returns 2 when no point has ReformFlag 0 (this includes an empty list), 1 when no point
        /// has ReformFlag 1, and 3 otherwise. Examples: flags {0,0} give 1, {1,1} give 2, and {0,1}
        /// give 3.
        /// </summary>
        private int GetReformDataStatus(List<PointInfo> pointList) {
            if (!pointList.Exists(x => x.ReformFlag == 0)) {
                return 2;
            }

            if (!pointList.Exists(x => x.ReformFlag == 1)) {
                return 1;
            }

            return 3;
        }

        /// <summary>
        /// With any search text or filter selection, the local query result is regrouped and bound
        /// to the page in place of projectInfoList. Otherwise the full list is bound again after
        /// its separators and group check boxes are recomputed.
        /// </summary>
        public void SearchLocalProjectData() {
            GetProjectListPage getProjectListPage = BeanFactory.Instance().GetBean<GetProjectListPage>(typeof(GetProjectListPage));
            // 有条件查询
            if (!string.IsNullOrWhiteSpace(filterText) || _compositeSelectItems.Count > 0) {
                var tmpProjectList = _projectBll.GetZoneListBySelectCondition(projectInfoList, _compositeSelectItems, filterText?.ToLower() ?? "");
                IsShowNullView = !tmpProjectList.Any();
                getProjectListPage.projectListView.ItemsSource = UtilsForViewModels.ZoneInfoToProjectInfo(tmpProjectList.ToList());
            } else {//获取全部项目信息
                foreach (var item_project in projectInfoList) {
                    // 路线的最后一个item不显示分割线
                    int upProjectListItem = item_project.Count;
                    for (int i = 0; i < upProjectListItem; i++) {
                        if (i < upProjectListItem - 1) {
                            item_project[i].IsLastItem = true;
                        }
                    }

                    // Same group-check rule as ChildrenHeader_Toggled: true only with at least one
                    // enabled zone and every enabled zone checked.
                    item_project.IsCheck = item_project.Count(q => q.IsEnabled) == 0 ? false : (item_project.Count(q => q.IsEnabled) == item_project.Count(q => q.IsChecked)) ? true : false;
                }
                getProjectListPage.projectListView.ItemsSource = projectInfoList;
                IsShowNullView = !projectInfoList.Any();
            }
        }

        /// <summary>
        /// Closes the modal and pops back to the previous page once the download has been saved.
        /// </summary>
        private void PushPage() {
            CrossModalViewFactory.Current.PopCustomModal();
            Pop(true);//保存勘察段 保存勘察点成功后 提示保存成功
        }

        /// <summary>
        /// Export pages list only states "7", "1" and "2". A missing "SurveyStateValue" item is
        /// logged, and the options come back unfiltered.
        /// </summary>
        public List<CompositeSelectorItem> InitSubmitProjectListSelectorItemSource() {
            var searchData = GetCompositeSelectorItemSource();
            try {
                // 导出数据时，只导勘察中、已退回、已完成 的状态
                searchData.Find(x => x.Key == "SurveyStateValue").ItemValues = searchData.Find(x => x.Key == "SurveyStateValue").ItemValues.Where(x =>
                    (x.Key == "7" || x.Key == "1" || x.Key == "2")
                ).ToDictionary(x => x.Key, y => y.Value);
            } catch (Exception ex1) {
                var msg = string.Format("method:InitSubmitProjectListSelectorItemSource, details:searchData:{0},ex:{1}", searchData, ex1.Message);
                Logger.Logger_Error(new Exception(msg, ex1));
            }
            return searchData;
        }

        /// <summary>
        /// Parameterless signature of the FilterChanged callback.
        /// </summary>
        internal delegate void FilterChangedHandle();

    }
}
