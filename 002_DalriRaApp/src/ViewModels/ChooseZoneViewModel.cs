/*
 * Lists zones for the user to pick as a copy target, then copies one survey's points and segments
 * into the chosen zone's survey. The constructor stores the source survey id and fills ProjectList
 * from the zone query, or shows the empty view when there are none. SubmitHandle confirms the
 * choice, runs CopyAndSaveSurveyData on a background task behind a modal, then PushPage closes the
 * modal and the page. CopyAndSaveSurveyData copies reform-flag-0 points and segments with their
 * form fields, then SaveTargetSurvey updates the target survey's fields, all stamped with one
 * shared time.
 */
using DalriRa.App.BLL;
using DalriRa.App.CommonUtils;
using DalriRa.App.CrossModal;
using DalriRa.App.DAL;
using DalriRa.App.Log;
using DalriRa.App.Models;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Xamarin.Forms;

namespace DalriRa.App.ViewModels
{
    public class ChooseZoneViewModel : ProjectBaseViewModel
    {
        private static readonly ILogger Logger = LoggerFactory.GetLogger(typeof(ChooseZoneViewModel));

        private readonly IPointBLL _pointBLL = PointBLL.GetInstance();

        private readonly ILoopBLL _loopBLL = LoopBLL.GetInstance();

        private string SourceSurveyId;

        private IProjectBLL _projectBll = ProjectBLL.GetInstance();

        /// <summary>
        /// Replaced on every Instance call, so it only ever holds the most recently built view
        /// model.
        /// </summary>
        private static ChooseZoneViewModel _instance;


        public static ChooseZoneViewModel Instance(string zoneId)
        {
            _instance = new ChooseZoneViewModel(zoneId);
            return _instance;
        }

        private ObservableCollection<ProjectInfoDetail> _projectInfoList;

        /// <summary>
        /// Zone rows wrapped as ZoneInfoDetailExt; ProjectList is derived from this list, and stays
        /// unassigned when no zones are returned.
        /// </summary>
        private List<ZoneInfoDetailExt> zoneInfoList { get; set; }

        /// <summary>
        /// Null until a zone is chosen; SubmitHandle shows a toast and stops while it is still
        /// null.
        /// </summary>
        public ZoneInfoDetailExt choiceZoneInfo { get; set; }

        public ObservableCollection<ProjectInfoDetail> ProjectList
        {
            get => _projectInfoList;
            set
            {
                _projectInfoList = value;
                OnPropertyChanged("ProjectList");
            }
        }

        private bool _isShowNullView = false;

        public bool IsShowNullView
        {
            get => _isShowNullView;
            set
            {
                _isShowNullView = value;
                OnPropertyChanged("IsShowNullView");
            }
        }

        /// <summary>
        /// The zoneId argument is kept as SourceSurveyId and used as the source survey id when
        /// copying.
        /// </summary>
        public ChooseZoneViewModel(string zoneId)
        {
            SourceSurveyId = zoneId;
            init();
        }

        /// <summary>
        /// 初始化赋值
        /// </summary>
        private void init()
        {
            // Any failure is only logged, which leaves ProjectList unset and the empty view
            // hidden.
            try
            {
                List<ZoneInfoDetail> zoneInfoListTmp = _projectBll.GetAllZoneInfoSurveyDataNull();
                if (zoneInfoListTmp.Any())
                {
                    zoneInfoList = zoneInfoListTmp.Select( c=> new ZoneInfoDetailExt(c)).ToList();
                    ProjectList = UtilsForViewModels.ZoneInfoToProjectInfo(zoneInfoList);
                }
                else
                {
                    ProjectList = new ObservableCollection<ProjectInfoDetail>();
                    IsShowNullView = true;
                }
            }
            catch (Exception ex)
            {
                String msg = "method:ChooseZoneViewModel:init, details:ex:" + ex.Message;
                Logger.Logger_Error(new Exception(msg, ex));
            }
        }

        /// <summary>
        /// Each read of these properties builds a new SafeCommand.
        /// </summary>
        public SafeCommand FinishCommand => new SafeCommand(FinishHandle);


        public SafeCommand SubmitCommand => new SafeCommand(SubmitHandle);


        /// <summary>
        /// 数据复制到选择台区
        /// </summary>
        private async void SubmitHandle(object param)
        {
            try
            {
                if (choiceZoneInfo == null)
                {
                    DisplayToastOptionModel toastOption = new DisplayToastOptionModel("请选择目标台区！", false);
                    AlertUtils.DisplayAlert(toastOption);
                    return;
                }

                // The copy starts only when the user confirms; cancelling returns before any data
                // is touched.
                var copySurvey = await Application.Current.MainPage.DisplayAlert("警告",
                    "是否复制当前台区勘测数据至：\"" + choiceZoneInfo.ProjectName + "\"？",
                    "确定", "取消");
                if (!copySurvey)
                    return;

                CrossModalViewFactory.Current.PushCustomModal(" 数据复制中... ", 160, 100);
                // Runs the copy off the UI thread while the modal is shown; an exception inside
                // the task rethrows at this await and reaches the catch below.
                await System.Threading.Tasks.Task.Factory.StartNew(() =>
                {
                    CopyAndSaveSurveyData(SourceSurveyId, choiceZoneInfo.SurveyId);
                });
                PushPage();
            }
            catch (Exception ex)
            {
                // Dismisses the progress modal on the main thread, because the failure may be
                // raised after the background task.
                Device.BeginInvokeOnMainThread(() =>
                {
                    CrossModalViewFactory.Current.PopCustomModal();
                });
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("数据复制失败!", false));
                String msg = "method:CopySurveyZoneDataHandle, details:ex:" + ex.Message;
                Logger.Logger_Error(new Exception(msg, ex));
            }
        }

        /// <summary>
        /// 将源surveyId的数据复制到目标surveyId
        /// </summary>
        /// <param name="sourceSurveyId"></param>
        /// <param name="targetSurveyId"></param>
        public void CopyAndSaveSurveyData(string sourceSurveyId, string targetSurveyId)
        {
            // Maps the one source survey id to its target; the BLL copy methods take this map to
            // re-home the copied rows.
            Dictionary<string, string> sourceIdToTargetId = new Dictionary<string, string>();
            sourceIdToTargetId.Add(sourceSurveyId, targetSurveyId);

            // One timestamp is shared by copied points, segments and the target survey's
            // SUREY_TIME field, so all of them carry the same time.
            String surveyTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            List<PointInfo> pointInfoList = _pointBLL.GetPointInfoByReformFlag(sourceSurveyId,0);
            List<CellModelInfoForPoint> pointFormCellModels = _pointBLL.GetCellModelByPointIds(pointInfoList.Select(x => x.Id).ToList());//获取台区勘察杆塔配置属性

            // Keeps only segments with ReformFlag 0, the same flag value used when fetching
            // points.
            List<Segment> segmentInfoGList = _loopBLL.GetSegmentListBySurveyId(sourceSurveyId)?.Where(x=>x.ReformFlag == 0)?.ToList();
            List<CellModelInfoForSegment> segmentFormCellModels = _loopBLL.GetCellModelBySegmentIds(segmentInfoGList.Select(x => x.Id).ToList());

            _pointBLL.CopyAndSavePoint(sourceIdToTargetId, pointInfoList, pointFormCellModels, surveyTime);
            _loopBLL.CopyAndSaveSegment(sourceIdToTargetId, segmentInfoGList, segmentFormCellModels, surveyTime);
            SaveTargetSurvey(sourceSurveyId,targetSurveyId,surveyTime);
            AlertUtils.DisplayAlert(new DisplayToastOptionModel("数据复制成功!", false));
        }

        /// <summary>
        /// Edits only three fields of the target survey and saves the list back; every other field
        /// keeps its current value.
        /// </summary>
        private void SaveTargetSurvey(string sourceSurveyId,string targetSurveyId,string surveyTime)
        {
            //获得勘测数据
            List<CellModelInfoForZone> sourceSurveyInfo = _projectBll.GetSurveyDataBySurveyId(sourceSurveyId);
            List<CellModelInfoForZone> targetSurveyInfo = _projectBll.GetSurveyDataBySurveyId(targetSurveyId);
            foreach (var formItem in targetSurveyInfo)
            {
                switch(formItem.Key)
                {
                    case "COORD_TYPE": //坐标系类型
                        // Looks up the source survey's COORD_TYPE entry by its Key and FormValue
                        // properties and copies that value across.
                        formItem.FormValue = DynamicModelUtils.GetFieldValueByProperty<CellModelInfoForZone>(sourceSurveyInfo, "COORD_TYPE", "Key", "FormValue"); break;
                    case "SUREY_TIME": //勘察时间
                        formItem.FormValue = surveyTime; break;
                    case "STATE": //勘察状态
                        formItem.FormValue = "6"; break; //6-已分配
                }
            }
            _projectBll.SaveTargetSurvey(targetSurveyInfo);
        }

        //页面跳转
        private void PushPage()
        {
            // The modal must be popped before the page itself is popped.
            CrossModalViewFactory.Current.PopCustomModal();
            Pop();
        }
    }
}
