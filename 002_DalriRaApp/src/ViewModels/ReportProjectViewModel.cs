/*
 * Shows the zones stored on the device and uploads the selected zone's survey as an exception
 * report. The constructor loads the zone list once; the report command then checks for a network
 * and a selected zone, shows a busy modal, and builds the payload on a background task. The
 * payload holds zone form cells, segments and points, gathered through the business-layer
 * singletons, deduplicated, turned into form cells and sent as Base64-encoded camel-case JSON. The
 * HTTP layer reports the outcome through a callback, which always closes the modal and shows a
 * toast on the main thread.
 */
using DalriRa.App.BLL;
using DalriRa.App.CommonUtils;
using DalriRa.App.CrossModal;
using DalriRa.App.HttpClients;
using DalriRa.App.Log;
using DalriRa.App.Models;
using DalriRa.App.Utils;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;


namespace DalriRa.App.ViewModels
{
    public class ReportProjectViewModel : BaseViewModels, INotifyPropertyChanged
    {

        /// <summary>
        /// Wrapped zone records kept from the last load; they are the source that ProjectInfoList
        /// is built from.
        /// </summary>
        private List<ZoneInfoDetailExt> zoneInfoList { get; set; }

        /// <summary>
        /// The zone chosen for upload, assigned from outside this class; a report cannot start
        /// while it is null.
        /// </summary>
        public ZoneInfoDetailExt reportZoneInfo { get; set; }

        private ObservableCollection<ProjectInfoDetail> _projectInfoList;

        public ObservableCollection<ProjectInfoDetail> ProjectInfoList
        {
            get
            {
                return _projectInfoList;
            }
            set
            {
                _projectInfoList = value;
                OnPropertyChanged("ProjectInfoList");
            }
        }

        public bool IsShowNullView
        {
            get
            {
                return _isShowNullView;
            }
            set
            {
                _isShowNullView = value;
                OnPropertyChanged("IsShowNullView");
            }
        }

        /// <summary>
        /// Shared singleton instances, so this view model works against the same business objects
        /// as other pages.
        /// </summary>
        private IProjectBLL _projectBll = ProjectBLL.GetInstance();
        private IPointBLL _pointBll = PointBLL.GetInstance();
        private ILoopBLL _loopBll = LoopBLL.GetInstance();
        private IAttachmentBLL _attachmentBll = AttachmentBLL.GetInstance();
        private bool _isShowNullView = false;

        public ReportProjectViewModel()
        {
            InitProjectList();
        }

        /// <summary>
        /// 初始化台区列表
        /// </summary>
        public void InitProjectList()
        {
            try
            {
                // A query that fails or returns null ends in the catch below, leaving
                // ProjectInfoList unchanged.
                var zoneList = _projectBll.GetAllZoneInfoByDbPath();
                if(zoneList.Any())
                {
                    zoneInfoList = zoneList.Select(c => new ZoneInfoDetailExt(c)).ToList();
                    ProjectInfoList = UtilsForViewModels.ZoneInfoToProjectInfo(zoneInfoList);
                }
                else
                {
                    // An empty collection is bound rather than null, and the empty-state view is
                    // shown instead of the list.
                    this.ProjectInfoList = new ObservableCollection<ProjectInfoDetail>();
                    IsShowNullView = true;
                }
            }
            catch(Exception e)
            {
                string details = "method:InitPageSource, details:ex:" + e.Message;
                Logger.Logger_Error(new Exception(details, e));

            }
        }

        private async void ReportHandle(object sender)
        {
            // The network check comes first, so an offline user sees that message even when no
            // zone is selected.
            if (!Plugin.Connectivity.CrossConnectivity.Current.IsConnected)
            {
                var toastOption = new DisplayToastOptionModel("当前无网络，请连接网络后操作", false);
                AlertUtils.DisplayAlert(toastOption);
                return;
            }
            if (reportZoneInfo == null)
            {
                var toastOption = new DisplayToastOptionModel("请选择台区！", false);
                AlertUtils.DisplayAlert(toastOption);
                return;
            }
            // The busy modal opened here is closed only inside GetReportSubmitCallBack, on both
            // the success and the failure path.
            CrossModalViewFactory.Current.PushCustomModal(" 异常上报中...", 160, 100);
            try
            {
            // Payload building reads local data and may be slow, so it runs off the UI thread. An
            // exception thrown inside the lambda comes back through the await into the catch
            // below.
            await Task.Factory.StartNew(()=> {
                var reportModel = new ReportRequestModel {
                    Token = SharedPreferencesProxy.GetInstance().GetFunc("Token"),
                    UserDeviceInfo = UtilsForViewModels.GetUserDeviceInfo(),
                    MainId = reportZoneInfo.MainId
                };
                var fillData = InitReportSurveyData(reportZoneInfo);
                var attachSource = InitReportSurveyDataToString(fillData);
                reportModel.AttachSource = attachSource;
                ExceptionReportHttp.GetInstance().ReportSubmitRequest(reportModel, new ReportSubmitDelegate(GetReportSubmitCallBack));
            });
            }
            catch (Exception e)
            {
                Logger.Logger_Error(new Exception("method:ReportHandle, details:ex:" + e.Message, e));
                // Routing the exception through the same callback closes the modal and shows a
                // friendly message, just as a failed HTTP call would.
                GetReportSubmitCallBack(e);
            }
        }

        /// <summary>
        /// A null exception means success. The body runs on the main thread because it may be
        /// called from the background task or from the HTTP layer.
        /// </summary>
        private void GetReportSubmitCallBack(Exception ex)
        {
            if (ex != null)
            {
                // When the server message asks for a new login, the stored Token and Userid
                // entries are removed before the toast is shown.
                if (ex.Message.Contains("重新登录"))
                {
                    SharedPreferencesProxy.GetInstance().RemoveFunc("Token");
                    SharedPreferencesProxy.GetInstance().RemoveFunc("Userid");
                }
                string message = UtilsForViewModels.GetFriendlyTips(ex);
                
                Device.BeginInvokeOnMainThread(() =>
                {
                    CrossModalViewFactory.Current.PopCustomModal();
                    var toastOption = new DisplayToastOptionModel(message, false);
                    AlertUtils.DisplayAlert(toastOption);
                });

            } else {
                Device.BeginInvokeOnMainThread(()=> { 
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel("上报成功，上报请在管理员指导下进行", false));
                    CrossModalViewFactory.Current.PopCustomModal();
                });
            }
        }
        /// <summary>
        /// 初始化上报数据
        /// </summary>
        /// <param name="zoneInfo"></param>
        /// <returns></returns>
        private SurveyRequestModel InitReportSurveyData(ZoneInfoDetailExt zoneInfo)
        {
            var surveyList = new List<SurveyModel>();
            var data = new SurveyRequestModel
            {
                Token = SharedPreferencesProxy.GetInstance().GetFunc("Token"),
                UserDeviceInfo = UtilsForViewModels.GetUserDeviceInfo()
            };
            // Zone cells are taken by project id, while segment and point cells are taken by
            // survey id.
            var zoneCellModelInfoList = _projectBll.GetSurveyDetailListByProjectId(zoneInfo.ProjectId);
            var segmentList = _loopBll.GetCellModelInfoForSegmentList(zoneInfo.SurveyId);
            // Rows are grouped by Key plus MainId and only the first of each group is kept. For
            // example, two "ID" rows for segment s1 become one. A null list stays null through the
            // ?. chain.
            var segmentCellModelInfoList = segmentList?.GroupBy(s => new { s.Key, s.MainId })
                                                 ?.Select(g => g.First())
                                                 ?.ToList();
            var pointList = _pointBll.GetCellModelInfoForPointList(zoneInfo.SurveyId);
            var pointCellModelInfoList = pointList?.GroupBy(s => new { s.Key, s.MainId })
                                                 ?.Select(g => g.First())
                                                 ?.ToList();
            var innerData = new SurveyModel
            {
                Projectid = zoneInfo.ProjectId,
                Surveyid = zoneInfo.SurveyId,
                ReformStatus = GetReformDataStatus(zoneInfo.SurveyId).ToString(),
                CellModelInfoForZones = zoneCellModelInfoList.Any() ? zoneCellModelInfoList.Select(c => new FormCellModel {
                Display = Convert.ToInt32(c.Display),
                FormLabel = c.FormLabel,
                FormValue = c.FormValue,
                Key = c.Key,
                OptionName = c.OptionName,
                ReadOnly = Convert.ToInt32(c.ReadOnly),
                Require = Convert.ToInt32(c.Require),
                ShowUnit = Convert.ToInt32(c.ShowUnit),
                Type = c.Type,
                UnitName = c.UnitName
            }).ToList() : null,
                Segments = GetSegmentModel(zoneInfo.SurveyId, segmentCellModelInfoList),
                Points = GetPointInfoModel(zoneInfo.SurveyId, pointCellModelInfoList)
            };
            surveyList.Add(innerData);
            data.Data = surveyList;
            return data;
        }

        private int GetReformDataStatus(string surveyId)
        {
            List<PointInfo> allPoints = _pointBll.GetAllPointListBySurveyId(surveyId);
            var pointList = allPoints?.Where(x => x.RecordState == 1)?.ToList();
            // Only points with RecordState 1 count. With flags {0,0} the result is 1, with {1,1}
            // it is 2, and with {0,1} it is 3. No points, or a null list, also gives 2.
            if (pointList == null || !pointList.Exists(x => x.ReformFlag == 0)) return 2;
            else if(!pointList.Exists(x=>x.ReformFlag==1)) return 1;
            else return 3;
        }

        /// <summary>
        /// 设置线段集合
        /// </summary>
        /// <param name="surveyId"></param>
        /// <param name="cellModelInfoForSegments"></param>
        /// <returns></returns>
        private List<SegmentModel> GetSegmentModel(string surveyId, List<CellModelInfoForSegment> cellModelInfoForSegments)
        {
            var segmentModelInfoList = new List<SegmentModel>();
            try
            {
                // An empty list returns null, so the serializer drops the segments field. A null
                // list throws here, is logged, and yields an empty list.
                if (!cellModelInfoForSegments.Any()) return null;
                List<Segment> segmentList = _loopBll.GetSegmentListBySurveyId(surveyId);
                // Each distinct MainId becomes one SegmentModel, with its cells collected by the
                // filter below.
                var segmentIdList = cellModelInfoForSegments.Select(c => c.MainId).Distinct().ToList();
                foreach (var segmentId in segmentIdList)
                {
                    //获取每个线段的列表信息对象
                    var data = cellModelInfoForSegments.Where(c => c.MainId == segmentId);
                    var model = new SegmentModel
                    {
                        Surveyid = surveyId,
                        Segmentid = segmentId,
                        CellModelInfoForSegments = data.Any() ? data.Select(c => new FormCellModel {
                            Display = Convert.ToInt32(c.Display),
                            FormLabel = c.FormLabel,
                            FormValue = c.FormValue == "True" ? "1" : (c.FormValue == "False" ? "0" : c.FormValue),
                            Key = c.Key,
                            OptionName = c.OptionName,
                            ReadOnly = Convert.ToInt32(c.ReadOnly),
                            Require = Convert.ToInt32(c.Require),
                            ShowUnit = Convert.ToInt32(c.ShowUnit),
                            Type = c.Type,
                            UnitName = c.UnitName
                        }).ToList() : null
                    };
                    // If no Segment has this id, the property access throws. The catch logs it and
                    // returns only the segments built before that point.
                    var segment = segmentList.FirstOrDefault(x => x.Id == segmentId);
                    model.Type = segment.Type;
                    model.ReformFlag = segment.ReformFlag;
                    segmentModelInfoList.Add(model);
                }
            }
            catch (Exception e)
            {
                string details = "method:GetSegmentModel, details:surceyId:" + surveyId + ", ex:" + e.Message;
                Logger.Logger_Error(new Exception(details, e));
            }
            return segmentModelInfoList;
        }

        /// <summary>
        /// 设置点集合
        /// </summary>
        /// <param name="surveyId"></param>
        /// <param name="cellModelInfoForPoints"></param>
        /// <returns></returns>
        private List<PointInfoModel> GetPointInfoModel(string surveyId, List<CellModelInfoForPoint> cellModelInfoForPoints)
        {
            var pointModelInfoList = new List<PointInfoModel>();
            try
            {
                // Points are filtered on RecordState 1, the same rule GetReformDataStatus uses. A
                // null source makes the whole points field null.
                var pointInfoList = _pointBll.GetAllPointListBySurveyId(surveyId)?.Where(x => x.RecordState == 1)?.ToList();
                if (pointInfoList == null)
                    return null;
                foreach (var point in pointInfoList)
                {
                    // A point with no "ID" cell is left out of the report completely.
                    var pointId = cellModelInfoForPoints.FirstOrDefault(c => c.Key == "ID" && c.MainId == point.Id);
                    if (pointId == null) continue;
                    var informList = cellModelInfoForPoints.Where(c => c.MainId == point.Id);
                    var altitude = cellModelInfoForPoints.FirstOrDefault(c => c.Key == "ALTITUDE" && c.MainId == point.Id);
                    double temp = 0.0;
                    // A missing or unparsable altitude stays 0. For example, "12.5" gives 12.5 and
                    // "abc" gives 0.
                    if (altitude != null) double.TryParse(altitude.FormValue, out temp);
                    var model = new PointInfoModel
                    {
                        Code = point.Code,
                        Latitude = point.Latitude,
                        Longitude = point.Longitude,
                        Parent = point.Parent,
                        Pointid = point.Id,
                        Type = point.Type,
                        Altitude = temp,
                        ReformFlag = point.ReformFlag,
                        CellModelInfoForPoints = informList.Any() ? informList.Select(c => new FormCellModel {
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
                    // Attachment ids are looked up per point id, one query for each included
                    // point.
                    model.AttachIdList = _attachmentBll.GetAttachIdList(point.Id);
                    pointModelInfoList.Add(model);
                }
            }
            catch (Exception e)
            {
                string details = "method:GetPointInfoModel, details:surceyId:" + surveyId + ", ex:" + e.Message;
                Logger.Logger_Error(new Exception(details, e));
            }
            return pointModelInfoList;
        }

        /// <summary>
        /// 将数组字符串转换为base64格式
        /// </summary>
        /// <param name="surveyData"></param>
        /// <returns></returns>
        private string InitReportSurveyDataToString(SurveyRequestModel surveyData)
        {
            string surveyString = string.Empty;
            JsonSerializerSettings settings = new JsonSerializerSettings();
            settings.ContractResolver = new CamelCasePropertyNamesContractResolver();
            // Ignoring defaults drops zero, false and null members. For example, a cell whose
            // Display is 0 is sent without that field, and null segment or point lists are
            // omitted.
            settings.DefaultValueHandling = DefaultValueHandling.Ignore;
            settings.NullValueHandling = NullValueHandling.Ignore;
            surveyString = JsonConvert.SerializeObject(surveyData, Formatting.Indented, settings);
            // The indented JSON is encoded as UTF-8 bytes and then as Base64, which is the string
            // assigned to AttachSource.
            byte[] bytes = Encoding.UTF8.GetBytes(surveyString);
            surveyString = Convert.ToBase64String(bytes);
            return surveyString;
        }

        /// <summary>
        /// 退出界面时回收相关对象资源
        /// </summary>
        public void SetDBConnectionNull()
        {
            // Releases the project business object's connection. Only _projectBll is reset here,
            // not the point, loop or attachment ones.
            _projectBll.SetConnectionNull();
        }

        private static ILogger Logger = LoggerFactory.GetLogger(typeof(ReportProjectViewModel));

        public SafeCommand FinishCommand
        {
            // Each read builds a new SafeCommand around its handler. ReportCommand below works the
            // same way.
            get => new SafeCommand(FinishHandle, true);
        }

        public SafeCommand ReportCommand
        {
            get => new SafeCommand(ReportHandle, true);
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises change notifications through this class's own PropertyChanged event, using the
        /// literal property names passed by the setters above.
        /// </summary>
        private void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
