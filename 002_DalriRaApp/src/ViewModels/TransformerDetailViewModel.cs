/*
 * Backs the transformer detail form for the current map point. The constructor loads or creates
 * the transformer record for CurrentPoint, generates a point code for new records, fills picker
 * sources from the survey's rods and metadata, applies defaults and remembers the rod ids held
 * when the page opened. SubmitHandle validates against those remembered ids and saves the point,
 * transformer and attachments. It then optionally syncs the survey, updates or adds the map pin,
 * raises the undo event and pops the map page. The other handlers download photos or recordings
 * for the point and build the watermark lines for new photos.
 */
using DalriRa.App.FormViews;
using DalriRa.App.BLL;
using DalriRa.App.Constant;
using DalriRa.App.Models;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using DalriRa.App.Utils;
using System.IO;
using Xamarin.Forms.CaltadexMap;
using System;
using DalriRa.App.CommonUtils;
using System.Text.RegularExpressions;
using DalriRa.App.Events;
using DalriRa.App.HttpClients;
using DalriRa.App.Log;
using DalriRa.App.UIControlViews;

namespace DalriRa.App.ViewModels
{
    public class TransformerDetailViewModel : MapBaseViewModel
    {
        #region [属性定义]
        public TransformerDetailPageModel pageModel { get; set; }
        #endregion
        /// <summary>
        /// Resolved from BeanFactory when this object is created. Its ZoneInfoParamIn,
        /// baiduMapViewModel and MapView supply the survey id, survey mode, current point state and
        /// pins used throughout this class.
        /// </summary>
        private BaiduMapPage bMapPage = BeanFactory.Instance().GetBean<BaiduMapPage>(typeof(BaiduMapPage));

        private ITransformerBLL _transformerBll = TransformerBLL.GetInstance();

        /// <summary>
        /// Main and side rod ids of an existing transformer as loaded. Validation lets these rods
        /// be chosen again even though they are no longer free, and submit compares against them to
        /// build the undo rod list. Both stay empty for new records.
        /// </summary>
        private string oldMainRodId = string.Empty;
        private string oldSubRodId = string.Empty;

        public SafeCommand SubmitCommand => new SafeCommand(SubmitHandle);

        public SafeCommand FinishCommand => new SafeCommand(FinishHandle);

        public SafeCommand GetPicFromNetworkCommand => new SafeCommand(GetPicFromNetworkCommandHandler);

        public SafeCommand AddPicFromNetworkCommand => new SafeCommand(AddPicFromNetworkCommandHandler);

        public SafeCommand GetSourceFromNetworkCommand => new SafeCommand(GetRecorderFromNetworkCommandHandler);


        private IUserDataBLL _userDataBll = UserDataBLL.GetInstance();

        private IAttachmentBLL _attachmentBll = AttachmentBLL.GetInstance();

        private static ILogger Logger = LoggerFactory.GetLogger(typeof(TransformerDetailViewModel));

        #region  【构造行数定义】
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="mainTowerId"></param>
        /// <param name="sideTowerId"></param>
        /// <param name="zfgDistance"></param>
        public TransformerDetailViewModel(string mainTowerId, string sideTowerId, string zfgDistance, PointDetailTypeEnum pointDetailTypeEnum)
        {
            pageModel = new TransformerDetailPageModel();
            // The record is looked up by CurrentPoint. Its isExistence flag decides between the
            // edit and create paths below.
            pageModel.transformerDetail = _transformerBll.GetTransformerDetailByMainId(CurrentPoint);
            // Fields are editable in every mode except SinglePointDetailMode.
            pageModel.IsEnable = pointDetailTypeEnum != PointDetailTypeEnum.SinglePointDetailMode;
            if (!pageModel.transformerDetail.isExistence)
            {
                // A new transformer gets a freshly generated point code. int.Parse throws
                // FormatException if the generated text is not numeric.
                CurrentPoint.Code = int.Parse(PointBLL.GetInstance().GenerateCode(CurrentPoint.SurveyId, CurrentPoint.ReformFlag));
            }
            // Distance, MainId and PointInfoId are overwritten from the arguments and CurrentPoint
            // even for existing records. SubmitHandle later compares PointInfoId with
            // CurrentPoint.Id.
            pageModel.transformerDetail.Distance = zfgDistance;
            pageModel.transformerDetail.MainId = CurrentPoint.Id;
            pageModel.transformerDetail.PointInfoId = CurrentPoint.Id;
            pageModel.pointDetailTypeEnum = pointDetailTypeEnum;
            _attachmentBll.InitPointAttachmentInfo(pageModel.transformerDetail);
            // Must run before InitDefaultValue, because the defaults look up rod codes in the
            // picker lists built here.
            InitPickerSource(mainTowerId, sideTowerId, bMapPage.ZoneInfoParamIn.SurveyId);
            InitDefaultValue(mainTowerId, sideTowerId);

            if (pageModel.transformerDetail.isExistence)
            {
                oldMainRodId = pageModel.transformerDetail.MainRodId;
                oldSubRodId = pageModel.transformerDetail.SubRodId;
            }
            else
            {
                // For new records, this overrides the state that InitDefaultValue has just set
                // with the point state currently selected on the map.
                pageModel.transformerDetail.TransformerState = bMapPage.baiduMapViewModel.mapPageModel.CurrentPointState;
            }
        }

        /// <summary>
        /// 初始化变压器界面的下拉选择框资源
        /// </summary>
        /// <param name="mainTowerId"></param>
        /// <param name="sideTowerId"></param>
        /// <param name="surveyId"></param>
        private void InitPickerSource(string mainTowerId, string sideTowerId, string surveyId)
        {
            // Starts from the rods still free for a transformer in this survey under the point's
            // reform flag.
            pageModel.SideTowerSource = _transformerBll.InitEnableSideTowerPickerSource(surveyId, CurrentPoint.ReformFlag);

            //如果有副杆自身信息，则需加载副杆自身信息
            if (pageModel.transformerDetail.isExistence)
            {
                // The rods an existing record already uses are not in the free list, so they are
                // added back from the full list. Entries with key "0" are left out of this
                // addition.
                var existenceSideTowerSource = _transformerBll.InitSideTowerPickerSource(surveyId);
                var existenceMainTower = existenceSideTowerSource.FindAll(r => r.Key != "0" && (r.Key == mainTowerId || r.Key == sideTowerId));
                pageModel.SideTowerSource.AddRange(existenceMainTower);
            }

            PullDownListEntityComparer comparer = PullDownListEntityComparer.Instance();
            // Sorted after merging, so the added rods take their ordered place.
            pageModel.SideTowerSource.Sort(comparer);
            // The main rod picker holds every entry except key "0". The side rod picker holds
            // every entry except the passed main rod, so key "0" stays available there.
            pageModel.MainTowerIdPicker = pageModel.SideTowerSource.FindAll(x => x.Key != "0");
            pageModel.SideTowerIdPicker = pageModel.SideTowerSource.FindAll(x => x.Key != mainTowerId);
            // In reform survey mode, the state whose value is 新建 is removed from the choices.
            if (bMapPage.baiduMapViewModel.mapPageModel.IsReformSurveyMode)
            {
                pageModel.PointStatePicker = MetaDataUtils.GetSurveyMetaDataByType("transformerMeta", "BYQZT").FindAll(x => x.Value != "新建");
            }
            else
            {
                pageModel.PointStatePicker = MetaDataUtils.GetSurveyMetaDataByType("transformerMeta", "BYQZT");
            }
        }

        /// <summary>
        /// 初始化默认选项
        /// </summary>
        /// <param name="mainTowerId"></param>
        /// <param name="sideTowerId"></param>
        private void InitDefaultValue(string mainTowerId, string sideTowerId)
        {
            #region [初始化主杆信息]
            // An empty main rod falls back to the point's main tower id. MainRodCode is null when
            // that id is missing from the picker, and validation then rejects the form.
            if (string.IsNullOrEmpty(pageModel.transformerDetail.MainRodId))
            {
                //该代码有个默认的初始化方式 塔类型 当台变的主杆类型没有的时候默认加载和点位的主杆编号一样
                pageModel.transformerDetail.MainRodId = mainTowerId;
                pageModel.transformerDetail.MainRodCode = pageModel.MainTowerIdPicker.FirstOrDefault(x => x.Key == mainTowerId)?.Value;
            }
            if (string.IsNullOrEmpty(pageModel.transformerDetail.SubRodId))
            {
                // An empty side rod becomes "0" when no side tower id was given. Example:
                // sideTowerId null gives SubRodId "0", and SubRodCode comes from the picker's "0"
                // entry if there is one.
                pageModel.transformerDetail.SubRodId = string.IsNullOrEmpty(sideTowerId) ? "0" : sideTowerId;
                pageModel.transformerDetail.SubRodCode = pageModel.SideTowerIdPicker.FirstOrDefault(x => x.Key == pageModel.transformerDetail.SubRodId)?.Value;
            }
            #endregion

            // Display texts are resolved from the picker lists. A side rod id missing from the
            // picker is shown as 无.
            pageModel.MainTowerValue = pageModel.MainTowerIdPicker?.FirstOrDefault(x => x.Key == pageModel.transformerDetail.MainRodId)?.Value;
            pageModel.SideTowerValue = (pageModel.SideTowerIdPicker?.FirstOrDefault(x => x.Key == pageModel.transformerDetail.SubRodId)?.Value) ?? "无";

            // State and install type get the first metadata entry only in SinglePointMode.
            if (string.IsNullOrEmpty(pageModel.transformerDetail.TransformerState) && pageModel.pointDetailTypeEnum == PointDetailTypeEnum.SinglePointMode)
            {
                pageModel.transformerDetail.TransformerState = MetaDataUtils.GetSurveyMetaDataByType("transformerMeta", "BYQZT")?.FirstOrDefault()?.Key;
            }

            // The default of 200 passes both the positive-integer check and the under-10000 check.
            if (string.IsNullOrEmpty(pageModel.transformerDetail.TransCapacity))
            {
                //容量默认值200
                pageModel.transformerDetail.TransCapacity = "200";
            }

            if (string.IsNullOrEmpty(pageModel.transformerDetail.InstallType) && pageModel.pointDetailTypeEnum == PointDetailTypeEnum.SinglePointMode)
            {
                pageModel.transformerDetail.InstallType = MetaDataUtils.GetSurveyMetaDataByType("transformerMeta", "AZXS")?.FirstOrDefault()?.Key;
            }

            // In reform mode, an empty state or state "1" becomes "2" and any other state is kept.
            // Example: "1" becomes "2", while "3" stays "3". Outside reform mode, an empty state
            // takes the key of the first picker entry.
            if (bMapPage.baiduMapViewModel.mapPageModel.IsReformSurveyMode)
            {
                pageModel.transformerDetail.TransformerState = string.IsNullOrEmpty(pageModel.transformerDetail.TransformerState) || pageModel.transformerDetail.TransformerState == "1" ? "2" : pageModel.transformerDetail.TransformerState;
            }
            else
            {
                pageModel.transformerDetail.TransformerState = string.IsNullOrEmpty(pageModel.transformerDetail.TransformerState) ? pageModel.PointStatePicker?.FirstOrDefault()?.Key : pageModel.transformerDetail.TransformerState;
            }


        }

        /// <summary>
        /// 对所有数值进行验证
        /// </summary>
        /// <returns></returns>
        private bool ValidationDatas(TransformerDetail entity)
        {
            // The checks run in a fixed order and stop at the first failure. Each failure shows
            // one alert built from that field's label.
            if (string.IsNullOrEmpty(entity.MainRodCode))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel((entity.MainRodCodeLabel + "不能为空")));
                return false;
            }
            else if (string.IsNullOrEmpty(entity.TransformerState))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel((entity.TransformerStateLabel + "不能为空")));
                return false;
            }
            else if (string.IsNullOrEmpty(entity.TransCapacity))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel((entity.TransCapacityLabel + "不能为空")));
                return false;
            }

            if (!string.IsNullOrEmpty(entity.TransCapacity))
            {
                //验证字符是否合法
                if (UtilsForViewModels.ContainsEmoji(entity.TransCapacity))
                {
                    //是否包含表情
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel((entity.TransCapacityLabel + "不能包含表情符号")));
                    return false;
                }
                // Accepts an optional leading plus followed by digits with no leading zero.
                // Example: "250" and "+250" pass; "0", "025" and "2.5" fail.
                if (!Regex.IsMatch(entity.TransCapacity, "^\\+?[1-9][0-9]*$"))
                {
                    //是否为正整数
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel((entity.TransCapacityLabel + "请输入正整数")));
                    return false;
                }

                if (Convert.ToDouble(entity.TransCapacity) >= 10000)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel((entity.TransCapacityLabel + "控制范围在10000kVA之内")));
                    return false;
                }
            }


            if (string.IsNullOrEmpty(entity.InstallType))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel((entity.InstallTypeLabel + "不能为空")));
                return false;
            }

            if (!string.IsNullOrEmpty(entity.Remarks))
            {
                //验证字符是否合法
                if (UtilsForViewModels.ContainsEmoji(entity.Remarks))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel((entity.RemarksLabel + "不能包含表情符号")));
                    return false;
                }

                // Length counts UTF-16 code units, so the limit of 60 applies to that count.
                if (entity.Remarks.Length > 60)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel("备注字段过长，请控制在60个字之内，目前字数为" + entity.Remarks.Length));
                    return false;
                }
            }


            // The free rod list is reloaded here, so the check uses current data rather than the
            // picker built when the page opened.
            var SideTowerSource = _transformerBll.InitEnableSideTowerPickerSource(bMapPage.ZoneInfoParamIn.SurveyId, CurrentPoint.ReformFlag);
            var mainRodExist = SideTowerSource?.Any(x => x.Key == entity.MainRodId) == true;
            // The main rod is rejected only when it differs from the original main rod, is not
            // free, and is not the original side rod. Example: swapping an existing transformer's
            // main and side rods passes, because each is one of the remembered ids.
            if (oldMainRodId != entity.MainRodId && !mainRodExist && oldSubRodId != entity.MainRodId)
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("该主杆已添加台变，请重新选择主杆！"));
                return false;
            }

            var subRodExist = SideTowerSource?.Any(x => x.Key == entity.SubRodId) == true;

            // The side rod passes when it is empty, when the record had no side rod, when it is
            // unchanged, when it is free, or when it is the original main rod. Any other choice
            // shows the already-used alert.
            if ((string.IsNullOrEmpty(entity.SubRodId) || string.IsNullOrEmpty(oldSubRodId) || oldSubRodId == entity.SubRodId) || subRodExist || (oldMainRodId == entity.SubRodId)) { }
            else
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("该副杆已添加台变，请重新选择副杆！"));
                return false;
            }

            return true;
        }

        /// <summary>
        /// Command Handdle
        /// </summary>
        /// <param name="param"></param>
        private void SubmitHandle(object param)
        {
            try
            {
                //如果台变所属点的Id与当前操作点的Id不一致，则提示用户重新操作
                if (pageModel.transformerDetail.PointInfoId != CurrentPoint.Id)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel("当前操作点位与原始点位不一致，请退出该页面重新操作"));
                    return;
                }
                // Validation runs only after the point check, so a mismatched point never reaches
                // the save steps.
                if (!ValidationDatas(pageModel.transformerDetail))
                {
                    return;
                }

                // Order matters: the pin is updated first, the point and transformer are saved
                // before the attachments, and undo data is raised only after all saves. Any
                // exception skips the remaining steps and is only logged.
                UpdateTransformBindingContext(CurrentPoint);
                _transformerBll.SaveSinglePointInfo(CurrentPoint, pageModel.transformerDetail);
                // Attachments are keyed by type: "0" for photos and "1" for the recording,
                // matching the AttachType values used by the download handlers.
                var attachDictionary = new Dictionary<string, List<string>> { { "0", pageModel.transformerDetail.PhotoList } };
                var voice_Dictionary = new Dictionary<string, string>();

                if (!string.IsNullOrEmpty(pageModel.transformerDetail.RecorderFilePath))
                {
                    attachDictionary.Add("1", new List<string> { pageModel.transformerDetail.RecorderFilePath });
                    // Keyed by the recording's file name without extension, the same form used as
                    // AttachId for downloads. The value stores the recording length.
                    voice_Dictionary.Add(Path.GetFileNameWithoutExtension(pageModel.transformerDetail.RecorderFilePath), "VoiceRecordLength=" + pageModel.transformerDetail.RecorderTimeSpan);
                }

                //点击保存后 触发
                _attachmentBll.SaveAttachments(CurrentPoint, attachDictionary, voice_Dictionary);

                #region [是否需要同步到点位表-勘察需求]
                // Survey sync runs only for newly created transformers and receives a copy of the
                // point.
                if (IsSyncSurvey && !pageModel.transformerDetail.isExistence)
                {
                    _transformerBll.SaveSyncSurveyInfo(CurrentPoint.CopyModel(), pageModel.transformerDetail);
                }
                #endregion

                #region  [更新台变的更新后的绑定得参数设置]
                // Existing records refresh their pin in place. New records get a new pin, which is
                // sent through the add-pin event.
                if (pageModel.transformerDetail.isExistence)
                {
                    UpdatePinImageAndInfo(CurrentPoint, null, bMapPage.MapView.Pins);
                }
                else
                {
                    Pin pin = InitPointPin(CurrentPoint, null, false, false);
                    MapEvents.RaiseAddPinEventHandler(pin);
                }
                #endregion

                //保存成功后，更新撤销恢复数据
                var NewOldRodTypeId = new List<string>() { pageModel.transformerDetail.MainRodId, pageModel.transformerDetail.SubRodId };
                // If the new main and side ids include both original ids, the rod list sent for
                // undo is emptied. Example: old main A and old side C with new main A and new side
                // C gives an empty list. Changing the side rod to B keeps [A, B].
                if (NewOldRodTypeId.Contains(oldMainRodId) && NewOldRodTypeId.Contains(oldSubRodId))
                {
                    NewOldRodTypeId = new List<string>();
                }

                // Only the transformer's MainId is sent as a key, with a null list.
                var NewOldTransformerId = new Dictionary<string, List<string>>() { { pageModel.transformerDetail.MainId, null } };

                MapEvents.RaiseSetRevokeCommandEventHandler(NewOldTransformerId, RecordStateEnum.Normal, false, (ReformFlagEnum)CurrentPoint.ReformFlag, pageModel.transformerDetail.isExistence, NewOldRodTypeId,null);

                // Pops through the map page, then reports success to a Next delegate when one was
                // passed as the command parameter.
                bMapPage.Pop();
                (param as Next)?.Invoke(true);
            }
            catch (Exception ex)
            {
                string details = "method: SubmitHandleForTransformerDetailViewModel, details:" + "currentPoint:" + pageModel.transformerDetail.MainId + ", ex:" + ex.Message;
                Logger.Logger_Error(new Exception(details, ex));
            }
        }

        /// <summary>
        /// 更改属性
        /// </summary>
        /// <param name="point"></param>
        private void UpdateTransformBindingContext(PointInfo point)
        {
            // Only a pin whose Info id equals the point id is changed; if there is none, nothing
            // happens.
            var model = point;
            var pin = bMapPage.MapView.Pins.FirstOrDefault(x => x.Info?.Id == model.Id);
            if (pin != null)
            {
                pin.Coordinate = new Coordinate(model.Latitude, model.Longitude);
                pin.Draggable = false;
                pin.Info = (PinInfo)model;
            }
        }
        #endregion

        private void GetPicFromNetworkCommandHandler(object para)
        {
            // The parameter must be a GetPicFromNetworkPara, otherwise the cast throws
            // InvalidCastException. The attachment id is the local file name without extension,
            // and the callback gets the same path with success meaning no exception.
            var getPicFromNewworkPara = (GetPicFromNetworkPara)para;
            string imagefilePath = getPicFromNewworkPara.FilePath;
            var attachRequstModel = new AttachRequstModel()
            {
                Token = SharedPreferencesProxy.GetInstance().GetFunc("Token"),
                AttachId = System.IO.Path.GetFileNameWithoutExtension(imagefilePath),
                PointId = CurrentPoint.Id,
                AttachType = "0"
            };

            AttachmentHttp.GetInStance().DownloadAttachment(attachRequstModel, delegate (Exception ex)
            {
                getPicFromNewworkPara.DelegateCallBackFromNetwork(imagefilePath, ex == null);
            });
        }

        private async void AddPicFromNetworkCommandHandler(object para)
        {
            try
            {
                // Without a saved setting, every watermark line is enabled; otherwise the stored
                // JSON decides.
                var json = SharedPreferencesProxy.GetInstance().GetFunc("WaterMarkSetting");
                WaterMarkSetting setting = null;
                if (string.IsNullOrEmpty(json))
                {
                    setting = new WaterMarkSetting() { ShowAccountName = true, ShowTimeStamp = true, ShowCoordinate = true, ShowRemark = true };
                }
                else
                {
                    setting = Newtonsoft.Json.JsonConvert.DeserializeObject<WaterMarkSetting>(json);
                }

                // The list is rebuilt on each call in a fixed order: real name, current time in
                // 24-hour format, coordinates, remarks.
                pageModel.WaterMarkSource = new List<string>();
                if (setting.ShowAccountName)
                {
                    pageModel.WaterMarkSource.Add(_userDataBll.RestorEntity().RealName);
                }
                if (setting.ShowTimeStamp)
                {
                    pageModel.WaterMarkSource.Add(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                }
                if (setting.ShowCoordinate)
                {
                    pageModel.WaterMarkSource.Add(pageModel.transformerDetail.LatLng);
                }
                if (setting.ShowRemark)
                {
                    pageModel.WaterMarkSource.Add(pageModel.transformerDetail.Remarks);
                }
            }
            catch (Exception ex)
            {
                string msg = "method:GetWeatherCallBack, ex:" + ex.Message;
                Logger.Logger_Error(new Exception(msg, ex));
            }
        }


        private void GetRecorderFromNetworkCommandHandler(object para)
        {
            // Builds the same request as the photo download, but with AttachType "1" and the id
            // taken from the stored recording path. The callback receives true when no exception
            // occurred.
            var callBack = (RecorderNetworkCallBack)para;
            var attachRequstModel = new AttachRequstModel()
            {
                Token = SharedPreferencesProxy.GetInstance().GetFunc("Token"),
                AttachId = System.IO.Path.GetFileNameWithoutExtension(pageModel.transformerDetail.RecorderFilePath),
                PointId = CurrentPoint.Id,
                AttachType = "1"
            };

            AttachmentHttp.GetInStance().DownloadAttachment(attachRequstModel, delegate (Exception ex)
            {
                callBack(ex == null);
            });
        }
    }
}
