/*
 * Backs the project list screen, which shows zones grouped into projects, filters them, and runs
 * deletion, batch creation from a spreadsheet and import from a zip archive. Changing FilterText
 * or CompositeSelectItems calls OnFilterChanged, which reloads every zone from the business layer,
 * narrows the zones and rebuilds ProjectInfoList. Deletion first collects the checked zones and
 * splits them into two dictionaries. If the locked dictionary has entries, it sends an unlock
 * request and finishes in UnLockDelegate; otherwise it deletes at once. Either way,
 * DeleteUnLockDataDics removes the data, reloads the list and resets the page to its default
 * state.
 */
using DalriRa.App.BLL;
using DalriRa.App.CommonUtils;
using DalriRa.App.Constant;
using DalriRa.App.CrossModal;
using DalriRa.App.FormViews;
using DalriRa.App.HttpClients;
using DalriRa.App.Log;
using DalriRa.App.Models;
using DalriRa.App.UIControlViews;
using DalriRa.App.Utils;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net.Http;
using Xamarin.Essentials;
using Xamarin.Forms;
using Plugin.Connectivity;

namespace DalriRa.App.ViewModels
{
    public class ProjectListViewModel : ProjectBaseViewModel
    {

        /// <summary>
        /// One logger is shared by all instances and records the exceptions that the handlers below
        /// catch.
        /// </summary>
        private static ILogger Logger = LoggerFactory.GetLogger(typeof(ProjectListViewModel));

        /// <summary>
        /// Holds the options for the composite filter selector, built once in the constructor.
        /// </summary>
        public List<CompositeSelectorItem> CompositeItemSource;

        IProjectBLL _projectBll = ProjectBLL.GetInstance();

        /// <summary>
        /// The flat list of zones that the last filter pass produced. ChildrenHeader_Toggled looks
        /// up a zone's MainId in this list, so it must be filled before any checkbox toggle is
        /// handled.
        /// </summary>
        public List<ZoneInfoDetailExt> zoneInfoList { get; set; }

        private ObservableCollection<ProjectInfoDetail> _projectInfoList;

        public ObservableCollection<ProjectInfoDetail> ProjectInfoList
        {
            get { return _projectInfoList; }
            set
            {
                _projectInfoList = value;
                // Any() is called on the new value, so a null collection is not accepted. The
                // empty view shows exactly when the list has no groups.
                IsShowNullView = !_projectInfoList.Any();
                OnPropertyChanged("ProjectInfoList");
            }
        }

        private bool _isDefaultUI = true;
        public bool IsDefaultUI
        {
            get { return _isDefaultUI; }
            set
            {
                _isDefaultUI = value;
                OnPropertyChanged("IsDefaultUI");
            }
        }

        private bool _isDeleteUI = false;
        public bool IsDeleteUI
        {
            get { return _isDeleteUI; }
            set
            {
                _isDeleteUI = value;
                OnPropertyChanged("IsDeleteUI");
            }
        }

        private bool _isShowNullView = false;
        public bool IsShowNullView
        {
            get { return _isShowNullView; }
            set
            {
                _isShowNullView = value;
                OnPropertyChanged("IsShowNullView");
            }
        }

        /// <summary>
        /// Starts as an empty string, so the first filter pass matches every zone name.
        /// </summary>
        private string filterText = "";

        public string FilterText
        {
            get
            {
                return filterText;
            }
            set
            {
                filterText = value;
                OnPropertyChanged("FilterText");
                // Every assignment reloads the list, including an assignment of the same text.
                OnFilterChanged();
            }
        }

        private Dictionary<string, string> _compositeSelectItems = new Dictionary<string, string>();
        public Dictionary<string, string> CompositeSelectItems
        {
            get
            {
                return _compositeSelectItems;
            }
            set
            {
                _compositeSelectItems = value;
                OnPropertyChanged("CompositeSelectItems");
                // Assigning a new dictionary triggers a reload, but adding entries to the current
                // dictionary does not.
                OnFilterChanged();
            }
        }

        public ProjectListViewModel()
        {
            // The storage warning is shown for every launch mode other than 3. It is posted to the
            // main thread because a view model constructor is not guaranteed to run on the UI
            // thread.
            if (!LaunchModeUtils.GetOpenAppLaunMode().Equals(3))
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    AlertUtils.DisplayAlert(new DisplayAlertOptionModel(DisplayAlertOptionTypeEnum.Tips, "尊敬的用户：您好，为避免清理软件影响数据，请在勘察完毕后尽快分享数据，如使用手机自带或第三方清理软件时勿清除db.db3文件！", "确定", null));
                });
            }
            // The selector source is built once per view model instance and is not rebuilt when
            // the filter changes.
            CompositeItemSource = InitProjectListSelectorItemSource();
        }

        public void OnFilterChanged()
        {
            // Bundles the current text and selector state so that SetProjectInfoList works from
            // one snapshot of both.
            SearchConditionPara conditionPara = new SearchConditionPara();
            conditionPara.SearchKey = FilterText;
            conditionPara.SelectItems = CompositeSelectItems;
            SetProjectInfoList(conditionPara);
        }

        private void SetProjectInfoList(SearchConditionPara conditionPara)
        {
            try
            {
                // The full zone list is read again on every call, so the filter never builds on an
                // earlier filtered result.
                var dataList = _projectBll.GetALLZoneInfo();
                if (!dataList.Any())
                    zoneInfoList = new List<ZoneInfoDetailExt>();
                // With no text and no selector entries, every zone is shown unfiltered.
                if (string.IsNullOrEmpty(conditionPara.SearchKey) && !conditionPara.SelectItems.Any())
                {
                    zoneInfoList = dataList.Select(c => new ZoneInfoDetailExt(c)).ToList();
                }
                else
                {
                    // Matches the key as a case-insensitive substring of either the upper project
                    // name or the project name. For example, key "ab" matches "XAbc". An empty key
                    // with selector entries still passes every zone here, because Contains("") is
                    // true.
                    var tempZoneInoList = dataList.Where(c => c.UpperProjectName.ToLower().Contains(conditionPara.SearchKey.ToLower()) || c.ProjectName.ToLower().Contains(conditionPara.SearchKey.ToLower()))
                        .Select(c => new ZoneInfoDetailExt(c)).ToList();
                    // Each selector entry narrows the previous result in turn through the business
                    // layer, so two entries keep only the zones that satisfy both.
                    foreach (var kv in conditionPara.SelectItems)
                    {

                        tempZoneInoList = _projectBll.GetZoneInfoDetailExtsByLambda(kv.Key, kv.Value, tempZoneInoList);
                    }
                    zoneInfoList = tempZoneInoList.Any()
                        ? tempZoneInoList
                        : new List<ZoneInfoDetailExt>();

                }

                // Regroups the flat zones into project groups. The setter also updates
                // IsShowNullView.
                ProjectInfoList = UtilsForViewModels.ZoneInfoToProjectInfo(zoneInfoList);
                foreach (var itemProject in ProjectInfoList)
                {
                    // New rows take their checkbox visibility from the current mode, so a reload
                    // made while in delete mode keeps its checkboxes.
                    itemProject.IsShowCheckBoxProject = IsDeleteUI;
                    foreach (var itemZone in itemProject)
                    {
                        itemZone.IsShowCheckBox = IsDeleteUI;
                        UpdateForcastInfo(itemZone);
                    }
                }

                // Only ever clears the empty view. The setter above has already set it to true
                // when the list is empty.
                if (ProjectInfoList.Count > 0) IsShowNullView = false;
            }
            catch (Exception ex)
            {
                // Any failure is logged and swallowed, so the previous list stays on screen.
                string msg = $"method:InitPageSource, details:ex:{ex.Message}";
                Logger.Logger_Error(new Exception(msg, ex));
            }
        }
        /// <summary>
        /// Sets a warning text on the zone when its forecast date is overdue or within two days.
        /// Zones whose ForcastTime does not parse, or that are more than two days away, keep their
        /// current ForcastInfo.
        /// </summary>
        private void UpdateForcastInfo(ZoneInfoDetailExt zoneInfo)
        {
            // Formatting to a date string and parsing it back drops the time of day, so both sides
            // are compared as whole days.
            DateTime localToday = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd"));
            if (DateTime.TryParse(zoneInfo.ForcastTime, out DateTime dateForcastTime))
            {
                DateTime dateForcastTimeToDate = DateTime.Parse(dateForcastTime.ToString("yyyy-MM-dd"));
                // Positive when the forecast is in the future. For example, a forecast two days
                // from today gives two days.
                TimeSpan forcastToNow = dateForcastTimeToDate - localToday;
                if (localToday > dateForcastTimeToDate)
                {
                    zoneInfo.ForcastInfo = $"{zoneInfo.ProjectName}已超出时间，请注意！";
                }
                else
                {
                    // Covers forecasts for today, tomorrow or the day after. Two days ahead gives
                    // TotalDays 2, so the message says 3 days. A forecast for today gives 0, so it
                    // says 1 day.
                    if (forcastToNow <= TimeSpan.FromDays(2))
                    {
                        zoneInfo.ForcastInfo = $"{zoneInfo.ProjectName}需要在{forcastToNow.TotalDays + 1}天内完成勘测，请注意！";
                    }
                }
            }
        }

        /// <summary>
        /// Returns true only when survey points exist for the id and the update call returns
        /// without throwing. When no points exist, the user sees a toast and the state is left
        /// unchanged.
        /// </summary>
        public bool UpdateServeyState(string surveyId, string surveyState)
        {
            try
            {
                bool isFind = _projectBll.IsExistPointBySurveyId(surveyId);
                if (isFind)
                {
                    _projectBll.UpdateServeyState(surveyId, surveyState);
                    return true;
                }
                AppNatureProxy.GetInstance().ToastShow("没有勘察数据，不能修改状态！", false);
                return false;
            }
            catch (Exception ex)
            {
                string msg = $"method:UpdateServeyState, details:surveyId:{surveyId}, surveyState:{surveyState}, ex:{ex.Message}";
                Logger.Logger_Error(new Exception(msg, ex));
                return false;
            }
        }

        /// <summary>
        /// Deletes the zone and survey records whose keys and values are in the dictionary.
        /// Failures are logged, not rethrown, so callers go on to update the UI either way.
        /// </summary>
        public void DeleteMoreZoneSurveyInfo(Dictionary<string, string> dic)
        {
            try
            {
                // The user id is read only so that it can appear in the log entry.
                string userId = SharedPreferencesProxy.GetInstance().GetFunc("Userid");
                Logger.Logger_Info("Method:DeleteMoreZoneSurveyInfo() Begin : " + userId);
                _projectBll.DeleteZoneInfoAndSurveyInfo(dic);

            }
            catch (Exception ex)
            {
                string msg = $"method:DeleteMoreZoneSurveyInfo, details:values:{dic?.Values}, keys:{dic?.Keys}, ex:{ex.Message}";
                Logger.Logger_Error(new Exception(msg, ex));
            }
        }

        /// <summary>
        /// Filled by DeleteDataHandle with the ProjectId of every checked zone, and sent as the
        /// ProjectIds of the unlock request.
        /// </summary>
        public List<string> selectedZoneIdsForChecked { get; set; }

        /// <summary>
        /// Captured once when the view model is created and reused for every unlock request.
        /// </summary>
        UserDeviceInfo userDeviceInfo = UtilsForViewModels.GetUserDeviceInfo();

        /// <summary>
        /// 初始化下拉框内容
        /// </summary>
        /// <returns></returns>
        public List<CompositeSelectorItem> InitProjectListSelectorItemSource()
        {
            var resultList = GetCompositeSelectorItemSource();
            return resultList;
        }

        /// <summary>
        /// Each command property returns a new SafeCommand on every read.
        /// </summary>
        public SafeCommand GetDataListCommand => new SafeCommand(GetDataListHandle);
        public SafeCommand SubmitDataListCommand => new SafeCommand(SubmitDataListHandle);
        public SafeCommand SubmitAttachListCommand => new SafeCommand(SubmitAttachListHandle);
        public SafeCommand SearchDataCommand => new SafeCommand(SearchDataHandle);

        public SafeCommand DeleteDataCommand => new SafeCommand(DeleteDataHandle);
        /// <summary>
        /// Maps MainId to SurveyId for checked zones in states that need the server to unlock them
        /// before deletion.
        /// </summary>
        public Dictionary<string, string> DeleteLockDataDic { get; set; }
        /// <summary>
        /// Maps MainId to SurveyId for checked zones that can be deleted locally. UnLockDelegate
        /// merges the locked entries into it after a successful unlock.
        /// </summary>
        public Dictionary<string, string> DeleteUNLockDataDic { get; set; }
        void GetDataListHandle(object param)
        {
            CreateProjectPage createProjectPage = BeanFactory.Instance().GetBean<CreateProjectPage>(typeof(CreateProjectPage));
            Push(createProjectPage);
        }

        /// <summary>
        /// Opens the shared project page in submit mode. SubmitAttachListHandle opens the same page
        /// and differs only in the IsSubmit string.
        /// </summary>
        void SubmitDataListHandle(object param)
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                GetProjectListPage getProjectListPage = BeanFactory.Instance().GetBean<GetProjectListPage>(typeof(GetProjectListPage));
                getProjectListPage.IsSubmit = "submitProjectPage";
                Push(getProjectListPage);
            });
        }

        void SubmitAttachListHandle(object param)
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                GetProjectListPage getProjectListPage = BeanFactory.Instance().GetBean<GetProjectListPage>(typeof(GetProjectListPage));
                getProjectListPage.IsSubmit = "submitAttachPage";
                Push(getProjectListPage);
            });
        }
        void SearchDataHandle(object param)
        {
            SearchBar searchBar = param as SearchBar;
            // A missing or non-SearchBar parameter clears the filter, and the setter reloads the
            // list.
            FilterText = searchBar?.Text ?? "";
        }


        async void DeleteDataHandle(object param)
        {
            try
            {
                // The dictionaries and id list are replaced on every press, so nothing from an
                // earlier attempt carries over.
                DeleteLockDataDic = new Dictionary<string, string>();
                DeleteUNLockDataDic = new Dictionary<string, string>();
                selectedZoneIdsForChecked = new List<string>();
                ProjectRequestModel UNLockRequestmodel = new ProjectRequestModel();
                foreach (var item in ProjectInfoList)
                {
                    foreach (var item1 in item)
                    {
                        // Only checked zones take part; groups are looked at only through their
                        // zones.
                        if (!item1.IsChecked) continue;
                        selectedZoneIdsForChecked.Add(item1.ProjectId);
                        // State values 5, 6, 2 and 7 send the zone to the locked dictionary, and
                        // any other value sends it to the unlocked one. A repeated MainId makes
                        // Dictionary.Add throw, and the catch below then only logs it.
                        if (item1.SurveyStateValue == "5" || item1.SurveyStateValue == "6" || item1.SurveyStateValue == "2" || item1.SurveyStateValue == "7")
                        {
                            DeleteLockDataDic.Add(item1.MainId, item1.SurveyId);
                        }
                        else
                        {
                            DeleteUNLockDataDic.Add(item1.MainId, item1.SurveyId);
                        }
                    }
                }
                // Nothing is checked, so the user is told to select a zone and no confirmation is
                // shown.
                if (DeleteLockDataDic.Count == 0 && DeleteUNLockDataDic.Count == 0)
                {
                    AppNatureProxy.GetInstance().ToastShow("请选择需要删除的工程台区", false);
                    return;
                }
                var result = await Application.Current.MainPage.DisplayAlert("警告", "删除工程后不可恢复确定是否删除？", "确定", "取消");
                if (result)
                {
                    // If even one locked zone is selected, the whole deletion waits for the unlock
                    // response, including the unlocked zones.
                    if (DeleteLockDataDic.Count > 0)
                    {
                        // With no network the method returns before any request, so nothing is
                        // deleted.
                        if (!CrossConnectivity.Current.IsConnected)
                        {
                            AppNatureProxy.GetInstance().ToastShow("请连接网络后删除该工程", false);
                            return;
                        }
                        UNLockRequestmodel.UserDeviceInfo = userDeviceInfo;
                        UNLockRequestmodel.ProjectIds = selectedZoneIdsForChecked;
                        UNLockRequestmodel.Token = SharedPreferencesProxy.GetInstance().GetFunc("Token");
                        // The request returns without the deletion done. Deletion happens in
                        // UnLockDelegate when the response arrives.
                        LockHttp.GetInstance().LockRequest(UNLockRequestmodel, HttpConstant.UNLOCK, UnLockDelegate);
                    }
                    else
                    {
                        DeleteUnLockDataDics();
                    }
                }

            }
            catch (Exception ex)
            {
                string msg = $"method:DeleteDataHandle, details:ex:{ex.Message}";
                Logger.Logger_Error(new Exception(msg, ex));
            }
        }

        /// <summary>
        /// 初始化数据
        /// </summary>
        void InitData()
        {
            IsDefaultUI = true;
            IsDeleteUI = false;
            if (!ProjectInfoList.Any())
            {
                IsShowNullView = true;
            }
            else
            {
                foreach (var item in ProjectInfoList)
                {
                    item.IsShowCheckBoxProject = false;
                    foreach (var item1 in item)
                    {
                        item1.IsShowCheckBox = false;
                    }
                }
            }
        }

        /// <summary>
        /// Callback for the unlock request. On failure it shows a message and deletes nothing; on
        /// success it deletes both locked and unlocked zones.
        /// </summary>
        private void UnLockDelegate(Exception ex)
        {
            if (ex != null)
            {
                // A message that asks the user to log in again clears the stored token and user
                // id, so later requests start without the old session.
                if (ex.Message.Contains("重新登录"))
                {
                    SharedPreferencesProxy.GetInstance().RemoveFunc("Token");
                    SharedPreferencesProxy.GetInstance().RemoveFunc("Userid");
                }
                string tips = UtilsForViewModels.GetFriendlyTips(ex);
                AppNatureProxy.GetInstance().ToastShow(tips, false);
            }
            else
            {
                foreach (var item in DeleteLockDataDic)
                {
                    // A key already in the unlocked dictionary is skipped, because Add would throw
                    // on a duplicate.
                    if (!DeleteUNLockDataDic.Keys.Contains(item.Key))
                    {
                        DeleteUNLockDataDic.Add(item.Key, item.Value);
                    }
                }
                DeleteUnLockDataDics();
            }
        }

        /// <summary>
        /// The order matters. Storage is deleted first, then the rows are removed from the visible
        /// list. Clearing FilterText then reloads the list from storage, and InitData resets the
        /// new list's checkboxes.
        /// </summary>
        private void DeleteUnLockDataDics()
        {

            DeleteMoreZoneSurveyInfo(DeleteUNLockDataDic);
            RemoveZone(DeleteUNLockDataDic);
            FilterText = "";
            InitData();
            ProjectListPage projectListPage = BeanFactory.Instance().GetBean<ProjectListPage>(typeof(ProjectListPage));
            // Adds the page's tap handler again on every deletion, so row taps are handled through
            // that handler.
            projectListPage.projectListView.ItemTapped += projectListPage.DataItemTapped;

        }
        /// <summary>
        /// Scratch list of the keys that RemoveZone is removing, rebuilt on each call.
        /// </summary>
        List<string> zoneIds;

        /// <summary>
        /// Removes the zones whose ProjectId is among the dictionary keys from their groups, then
        /// drops groups left empty.
        /// </summary>
        private void RemoveZone(Dictionary<string, string> dics)
        {
            zoneIds = new List<string>();
            foreach (var item in dics)
            {
                zoneIds.Add(item.Key);
            }
            bool isDeleteProject = false;
            // Walks the groups from the end, so removing group i does not shift the groups not yet
            // visited.
            for (int i = ProjectInfoList.Count - 1; i >= 0; i--)
            {
                // ToList takes a copy before removal, so the group is not changed while the query
                // is still reading it.
                var result = ProjectInfoList[i].Where(c => zoneIds.Contains(c.ProjectId));
                List<ZoneInfoDetailExt> removeList = result.ToList();

                for (int j = removeList.Count - 1; j >= 0; j--)
                {
                    ProjectInfoList[i].Remove(removeList[j]);
                }
                if (ProjectInfoList[i].Count == 0)
                {
                    ProjectInfoList.Remove(ProjectInfoList[i]);
                    isDeleteProject = true;
                }
            }
            IsShowNullView = !ProjectInfoList.Any();
            // Projects left without zones are deleted from storage only when a group emptied here.
            if (isDeleteProject)
                _projectBll.DeleteProjectContainsNoZone();
        }

        /// <summary>
        /// Keeps a zone checkbox and its group checkbox in step. Flag "ChildrenClick" means a zone
        /// row was tapped and ClassId is that zone's MainId. Flag "GroupClick" means a group header
        /// was tapped and ClassId is the group's UpperProjectId.
        /// </summary>
        public void ChildrenHeader_Toggled(string ClassId, string Flag)
        {
            if (Flag == "ChildrenClick")
            {
                //父节点类
                var zoneInfo = zoneInfoList.Where(q => q.MainId == ClassId).FirstOrDefault();
                //子节点类
                var childrenList = ProjectInfoList.Where(q => q.UpperProjectId == zoneInfo.UpperProjectId).ToList();
                var headerInfo = childrenList.FirstOrDefault();
                //父节点类的选择改变触发了该方法
                if (headerInfo.isTriggerZoneIsChecked)
                {
                    //子节点类方法触发暂停标识
                    headerInfo.IsTriggerIsCheck = false;
                    //子节点类子项选择改变
                    zoneInfo.IsChecked = !zoneInfo.IsChecked;
                    //子节点类子项选择改变需要判断是否影响父节点
                    if (!zoneInfo.IsChecked)
                    {
                        //父节点类未选中
                        headerInfo.IsCheck = false;
                    }
                    else
                    {
                        //父节点类选中 需要判断是否所有的子节点类都被选中
                        headerInfo.IsCheck = (headerInfo.Count(q => q.IsEnabled) == 0
                                              || headerInfo.Count(q => q.IsEnabled)
                                              != headerInfo.Count(q => q.IsChecked))
                                                  ? false
                                                  : true;
                    }
                }
                // Set back to true on every ChildrenClick, whether or not the branch above ran, so
                // later toggles are handled again.
                headerInfo.IsTriggerIsCheck = true;
            }
            else if (Flag == "GroupClick")
            {
                //父节点类
                var headerInfo = ProjectInfoList.Where(q => q.UpperProjectId == ClassId).ToList().FirstOrDefault();
                //父节点类选择状态取反
                headerInfo.IsCheck = !headerInfo.IsCheck;
            }
        }


        private bool _isExtraVisible = false;

        public bool IsExtraVisible
        {
            get
            {
                return _isExtraVisible;
            }
            set
            {
                _isExtraVisible = value;
                OnPropertyChanged("IsExtraVisible");
            }
        }

        /// <summary>
        /// Shows or hides the extra actions panel. Each action below hides the panel first.
        /// </summary>
        public SafeCommand ShowExtraCommand => new SafeCommand(ShowExtraHandle);

        private void ShowExtraHandle(object param)
        {
            IsExtraVisible = !IsExtraVisible;
        }


        public SafeCommand ExportTemplateCommand => new SafeCommand(ExportTemplateHandle);

        private void ExportTemplateHandle(object param)
        {
            IsExtraVisible = false;
            // Copies the embedded template workbook to a file path so that the platform share
            // sheet can send it.
            string filePath = ResourceUtils.ExtractFileFromAssembly("批量创建工程模板.xls");
            ShareFile shareFile = new ShareFile(filePath);
            ShareFileRequest fileRequest = new ShareFileRequest
            {
                File = shareFile,
                Title = "分享批量创建工程模板",
            };
            // The share request is not awaited, so the handler returns while the share sheet is
            // still open.
            Share.RequestAsync(fileRequest);
        }

        public SafeCommand BatchCreateCommand => new SafeCommand(BatchCreateHandle);

        /// <summary>
        /// Shows the batch creation notice unless the user chose earlier not to see it again, then
        /// starts the import. Declining the notice cancels the import.
        /// </summary>
        private async void BatchCreateHandle(object param)
        {
            IsExtraVisible = false;
            //弹窗须知
            string needToNotify = SharedPreferencesProxy.GetInstance().GetFunc("dotNotNotifyBatchCreation");
            if (string.IsNullOrEmpty(needToNotify))
            {
                var result = await NotifyAndConfirmPrompt.GetInstance().InitCustomPicker("请选择填写好的批量创建模板，创建模板可通过“导出模板”获取", ConfirmationDelegate,true ,true, "确定", "取消");
                if (result)
                {
                    TryBatchCreate();
                }
            }
            else
            {
                TryBatchCreate();
            }

            
        }

        /// <summary>
        /// Lets the user pick a workbook, creates projects from its rows, and reports any rows that
        /// were skipped.
        /// </summary>
        private async void TryBatchCreate()
        {
            // Limits the picker to spreadsheet types on iOS and Android. The file name extension
            // is checked again after picking.
            Dictionary<DevicePlatform, IEnumerable<string>> customFileTypes =
                    new Dictionary<DevicePlatform, IEnumerable<string>>
                {
                    { DevicePlatform.iOS, new []{"com.microsoft.excel.xls", "org.openxmlformats.spreadsheetml.sheet" } },
                    { DevicePlatform.Android, new []{"application/msexcel",
                        "application/ms-excel",
                        "application/vnd.ms-excel",
                        "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet",
                        "application/vnd.openxmlformats-officedocument.spreadsheetml.template",
                        "application/vnd.ms-excel.sheet.binary.macroenabled.12",
                        "application/vnd.ms-excel.template.macroenabled.12",
                        "application/vnd.ms-excel.sheet.macroEnabled.12",
                        "application/vnd.ms-excel.addin.macroEnabled.12"} },
                };
            FilePickerFileType customFileType = new FilePickerFileType(customFileTypes);
            PickOptions options = new PickOptions
            {
                PickerTitle = "导入",
                FileTypes = customFileType
            };

            try
            {
                var result = await FilePicker.PickAsync(options);
                if (result != null)
                {
                    // A progress modal is pushed here, and every exit path below pops it once.
                    CrossModalViewFactory.Current.PushCustomModal("操作中...", 160, 100);
                    if (!result.FileName.EndsWith("xls", StringComparison.OrdinalIgnoreCase) &&
                        !result.FileName.EndsWith("xlsx", StringComparison.OrdinalIgnoreCase))
                    {
                        CrossModalViewFactory.Current.PopCustomModal();
                        await AlertUtils.DisplayAlert(new DisplayAlertOptionModel(DisplayAlertOptionTypeEnum.Tips, "无效的文件"));

                    }
                    else
                    {
                        var stream = await result.OpenReadAsync();
                        var errorLines = await ProjectCreationTemplateProcessor.ProcessXls(stream);
                        // A null result means the workbook could not be read as a template.
                        if (errorLines == null)
                        {
                            CrossModalViewFactory.Current.PopCustomModal();
                            await AlertUtils.DisplayAlert(new DisplayAlertOptionModel(DisplayAlertOptionTypeEnum.Tips, "无效的文件"));
                            return;
                        }
                        if (errorLines.Count > 0)
                        {
                            // Joins the row numbers with the Chinese list separator. For example,
                            // rows 3 and 5 give "第3、5行", rows 3 and 5, in the message that those
                            // projects already exist.
                            var lines = string.Join("、", errorLines);
                            await AlertUtils.DisplayAlert(new DisplayAlertOptionModel(DisplayAlertOptionTypeEnum.Tips, "第" + lines + "行工程已存在，未能成功创建工程！"));
                        }
                        // Reloads the list with the current filter, so the new projects appear if
                        // they match it.
                        OnFilterChanged();
                        CrossModalViewFactory.Current.PopCustomModal();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, including a picker error, is logged and shown to the user as an
                // invalid file.
                Logger.Logger_Error(ex);
                CrossModalViewFactory.Current.PopCustomModal();
                await AlertUtils.DisplayAlert(new DisplayAlertOptionModel(DisplayAlertOptionTypeEnum.Tips, "无效的文件"));
            }
        }

        /// <summary>
        /// Callback for the notice prompt. When the user asks not to be reminded, it stores "true"
        /// under the key BatchCreateHandle reads, so the notice is skipped from then on.
        /// </summary>
        private void ConfirmationDelegate(bool doNotNotifyAgain)
        {
            if (doNotNotifyAgain)
            {
                SharedPreferencesProxy.GetInstance().SetFunc("true", "dotNotNotifyBatchCreation");
            }
        }

        public SafeCommand CreateSingleProjectCommand => new SafeCommand(CreateSingleProjectHandle);

        private void CreateSingleProjectHandle(object param)
        {
            IsExtraVisible = false;
            CreateProjectPage createProjectPage = BeanFactory.Instance().GetBean<CreateProjectPage>(typeof(CreateProjectPage));
            Push(createProjectPage);
        }


        public SafeCommand ImportSingleProjectCommand => new SafeCommand(ImportSingleProjectHandle);


        /// <summary>
        /// Imports a project from a zip archive chosen by the user. A notice comes first, unless it
        /// was turned off, and declining it cancels before the picker opens.
        /// </summary>
        private async void ImportSingleProjectHandle(object param)
        {
            Dictionary<DevicePlatform, IEnumerable<string>> customFileTypes =
                    new Dictionary<DevicePlatform, IEnumerable<string>>
                    {
                    { DevicePlatform.iOS, new []{"com.pkware.zip-archive" } },
                    { DevicePlatform.Android, new []{"application/zip"} },
                };
            FilePickerFileType customFileType = new FilePickerFileType(customFileTypes);
            PickOptions options = new PickOptions
            {
                PickerTitle = "导入",
                FileTypes = customFileType
            };
            //弹窗须知
            string needToNotify = SharedPreferencesProxy.GetInstance().GetFunc("doNotNotifyImportNotice");
            if (string.IsNullOrEmpty(needToNotify))
            {
                var result = await NotifyAndConfirmPrompt.GetInstance().InitCustomPicker
                    ("工程文件无法导入时，请升级APP后重新分享再尝试导入！",
                    ConfirmationOnImportDelegate,
                    true,
                    true,
                    "确定",
                    "取消");
                if (!result)
                    return;
            }

            try
            {
                var result = await FilePicker.PickAsync(options);
                if (result != null)
                {
                    CrossModalViewFactory.Current.PushCustomModal("导入中...", 160, 100);
                    if (!result.FileName.EndsWith("zip", StringComparison.OrdinalIgnoreCase))
                    {
                        CrossModalViewFactory.Current.PopCustomModal();
                        await AlertUtils.DisplayAlert(new DisplayAlertOptionModel(DisplayAlertOptionTypeEnum.Tips, "无效的文件"));
                        return;
                    }
                    var stream = await result.OpenReadAsync();
                    const int EXISTED_BEFORE_IMPORT = 1;
                    const int EXISTED_RESOLUTION = 2;
                    // The import runs synchronously and returns a bit set that the checks below
                    // read.
                    var err = ImportBLL.GetInstance().TryImportFromZip(stream);

                    //针对“导入的包内不含工程信息导致导入成功”的特殊处理
                    if ((err | EXISTED_BEFORE_IMPORT) != err)
                    {
                        CrossModalViewFactory.Current.PopCustomModal();
#pragma warning disable CS4014 // 由于此调用不会等待，因此在调用完成前将继续执行当前方法。请考虑将 “await” 运算符应用于调用结果。
                        AlertUtils.DisplayAlert(new DisplayToastOptionModel("选择的文件中不包含工程信息，请重新进行导入！"));
#pragma warning restore CS4014 // 由于此调用不会等待，因此在调用完成前将继续执行当前方法。请考虑将 “await” 运算符应用于调用结果。
                        return;
                    }
                    // True when bit 2 is set. For example, 3 shows the alert that existing project
                    // names were extended automatically before the success toast.
                    if ((err | EXISTED_RESOLUTION) == err)
                    {
                        await AlertUtils.DisplayAlert(new DisplayAlertOptionModel(DisplayAlertOptionTypeEnum.Alert, "导入的工程已存在，已自动顺延工程名称！"));
                    }


                    // The list is reloaded before the modal closes, so the imported project is
                    // visible when the success toast appears.
                    OnFilterChanged();
                    CrossModalViewFactory.Current.PopCustomModal();
#pragma warning disable CS4014 // 由于此调用不会等待，因此在调用完成前将继续执行当前方法。请考虑将 “await” 运算符应用于调用结果。
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel("导入成功！"));
#pragma warning restore CS4014 // 由于此调用不会等待，因此在调用完成前将继续执行当前方法。请考虑将 “await” 运算符应用于调用结果。
                }
            }
            catch (Exception ex)
            {
                Logger.Logger_Error(ex);
                CrossModalViewFactory.Current.PopCustomModal();
                await AlertUtils.DisplayAlert(new DisplayAlertOptionModel(DisplayAlertOptionTypeEnum.Tips, "无效的文件"));
            }
        }

        /// <summary>
        /// Stores "true" under the key ImportSingleProjectHandle reads when the user asks not to
        /// see the import notice again.
        /// </summary>
        private void ConfirmationOnImportDelegate(bool doNotNotifyAgain)
        {
            if (doNotNotifyAgain)
            {
                SharedPreferencesProxy.GetInstance().SetFunc("true", "doNotNotifyImportNotice");
            }
        }
    }
}
