/*
 * Backs the detail form for one surveyed map feature, loading it for the map's current point,
 * checking the user's edits, saving them and updating the map. The constructor loads the record
 * and fills in defaults and coordinates before it builds the power-line linkage data, so that data
 * reflects the final feature type and stored values. The form's commands request photo or
 * recording downloads, build the photo watermark text, and submit. Submission runs guards, then
 * validation, naming, clean-up and saves, and only then changes the map and leaves the page. The
 * shared map page supplies altitude, zone settings, pins and navigation throughout.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Input;
using DalriRa.App.BLL;
using DalriRa.App.CommonUtils;
using DalriRa.App.Constant;
using DalriRa.App.Events;
using DalriRa.App.FormViews;
using DalriRa.App.HttpClients;
using DalriRa.App.Log;
using DalriRa.App.Models;
using DalriRa.App.UIControlViews;
using DalriRa.App.Utils;
using Newtonsoft.Json;
using Xamarin.Forms;
using Xamarin.Forms.CaltadexMap;

namespace DalriRa.App.ViewModels
{
    public class FeatureDetailViewModel : MapBaseViewModel
    {
        public FeatureDetailPageModel pageModel { get; set; }
        /// <summary>
        /// Each command property is expression-bodied, so every read wraps its handler in a new
        /// SafeCommand instance.
        /// </summary>
        public SafeCommand FinishCommand => new SafeCommand(FinishHandle, true);
        public SafeCommand GetPicFromNetworkCommand => new SafeCommand(GetPicFromNetworkCommandHandler, true);
        public SafeCommand AddPicFromNetworkCommand => new SafeCommand(AddPicFromNetworkCommandHandler, true);
        public SafeCommand GetSourceFromNetworkCommand => new SafeCommand(GetRecorderFromNetworkCommandHandler, true);
        public SafeCommand SubmitCommand => new SafeCommand(SubmitHandle, true);

        /// <summary>
        /// Shared map page that supplies the live altitude, the zone's survey id and coordinate
        /// type, the pin collection, its view model and the Pop navigation used on submit.
        /// </summary>
        private BaiduMapPage bMapPage = BeanFactory.Instance().GetBean<BaiduMapPage>(typeof(BaiduMapPage));
        private IPointBLL _pointBll = PointBLL.GetInstance();
        private IFeatureBLL _featureBll = FeatureBLL.GetInstance();
        private IAttachmentBLL _attachmentBll = AttachmentBLL.GetInstance();
        private IUserDataBLL _userDataBll = UserDataBLL.GetInstance();
        static Log.ILogger Logger = LoggerFactory.GetLogger(typeof(FeatureDetailViewModel));

        /// <summary>
        /// Record loading and coordinate setup run in every mode. Defaults, a new code and select
        /// values are applied only when the form is editable.
        /// </summary>
        public FeatureDetailViewModel(PointDetailTypeEnum pointDetailTypeEnum)
        {
            //初始化数据
            pageModel = new FeatureDetailPageModel
            {
                Feature = _featureBll.GetFeatureDetailByMainId(CurrentPoint),
                pointDetailTypeEnum = pointDetailTypeEnum,
                IsEnable = pointDetailTypeEnum != PointDetailTypeEnum.See
            };

            // Both ids are forced to the current point, which is what the guard at the top of
            // SubmitHandle compares against.
            pageModel.Feature.MainId = CurrentPoint.Id;
            pageModel.Feature.PointInfoId = CurrentPoint.Id;

            if (pageModel.pointDetailTypeEnum != PointDetailTypeEnum.See)
            {
                // Only a feature with no stored record gets a newly generated code and the map's
                // current altitude. int.Parse throws if GenerateCode returns text that is not an
                // integer.
                if (!pageModel.Feature.isExistence)
                {
                    //重新生成编号
                    CurrentPoint.Code = int.Parse(PointBLL.GetInstance().GenerateCode(CurrentPoint.SurveyId, CurrentPoint.ReformFlag));
                    //初始化海拔值
                    pageModel.Feature.SetAltitude(bMapPage.locationUpdateAltitude);
                }
                if (string.IsNullOrEmpty(pageModel.Feature.FeatureType))
                {
                    // Defaults to the first key of the "DW" metadata list. If that list is empty
                    // the type stays null, and validation later refuses to submit.
                    pageModel.Feature.FeatureType = MetaDataUtils.GetSurveyMetaDataByType("featureMeta", "DW").FirstOrDefault()?.Key;
                }
                if (string.IsNullOrEmpty(pageModel.Feature.RiverWidth))
                {
                    // A missing river width starts as "0", which passes every river-width check in
                    // ValidationDatas.
                    pageModel.Feature.RiverWidth = "0";
                }
                _featureBll.InitSelectValue(pageModel.Feature);
            }
            //经纬度的初始化
            pageModel.Feature.Latitude = CurrentPoint.Latitude.ToString();
            // Coordinates are always overwritten from the current point, even in view mode, so
            // values stored with the record are not shown. LatLng is the formatted text that the
            // watermark later reuses.
            pageModel.Feature.Longitude = CurrentPoint.Longitude.ToString();
            // DetermineWhetherToShow must run after FeatureType has its final value, because it
            // picks which extra fields are visible from that value.
            pageModel.Feature.LatLng = CoordinateUtils.GetD2Dms(CurrentPoint.Longitude, CurrentPoint.Latitude, bMapPage.ZoneInfoParamIn.SurveyCoordType);
            //初始化电力线、河宽的显示
            DetermineWhetherToShow(pageModel.Feature.FeatureType);
            //是否存在关联图片、录音
            _attachmentBll.InitPointAttachmentInfo(pageModel.Feature);
            //初始化显示联动关系的
            InitLinkLayout();
            // This call must follow InitLinkLayout, because it iterates the LinkageModels list
            // that InitLinkLayout creates.
            InitLinkageLayoutData();
        }

        /// <summary>
        /// Defines the two linked pickers, voltage level and live crossing. Each is paired with its
        /// own option list from the "featureMeta" metadata.
        /// </summary>
        private void InitLinkLayout()
        {
            // The formValue of these models becomes a dictionary key. ResetDataByIsEnabled reads
            // the keys "FEATURE_VOLTAGE" and "LIVE_CROSS", so they must match or that lookup
            // throws KeyNotFoundException.
            pageModel.LinkageModels = new List<LinkageModel>()
            {
                new LinkageModel(new LineModel("电力线电压等级","FEATURE_VOLTAGE","DLXDYDJ"),MetaDataUtils.GetSurveyMetaDataByType("featureMeta", "DLXDYDJ"),true,true,false),
                new LinkageModel(new LineModel("带电跨越","LIVE_CROSS","DDKY"),MetaDataUtils.GetSurveyMetaDataByType("featureMeta","DDKY"),true,true,false)
            };
        }

        /// <summary>
        /// Builds exactly one LinkDetailModel that holds the current stored value of each linked
        /// picker. ResetDataByIsEnabled later copies its values back to the feature.
        /// </summary>
        private void InitLinkageLayoutData()
        {
            pageModel.PowerLineItemsList = new ObservableCollection<LinkDetailModel>();
            // Uses the feature's explicit conversion to its list of cells, which is the same form
            // SubmitHandle passes when saving.
            var infoList = (List<CellModelInfoForPoint>)pageModel.Feature;
            var linkDetailModel = new LinkDetailModel()
            {
                LinkDictionary = new Dictionary<string, string>()
            };
            foreach (var obj in pageModel.LinkageModels)
            {
                // Dictionary.Add throws on a repeated key, so two linkage models that share a
                // formValue would break page construction.
                linkDetailModel.LinkDictionary.Add(obj.pickerKey.formValue, DynamicModelUtils.GetFieldValueByProperty(infoList, obj.pickerKey.formValue, "Key", "FormValue"));
            }
            pageModel.PowerLineItemsList.Add(linkDetailModel);
        }

        /// <summary>
        /// Checks run in a fixed order. The first failure shows its own toast and returns false, so
        /// the user sees one message at a time. An empty name passes, but an empty type does not.
        /// </summary>
        private bool ValidationDatas(FeatureDetail entity)
        {
            if (!string.IsNullOrEmpty(entity.FeatureName) && UtilsForViewModels.ContainsEmoji(entity.FeatureName))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.FeatureNameLabel + "不能包含表情符号"));
                return false;
            }
            else if (string.IsNullOrEmpty(entity.FeatureType))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.FeatureTypeLabel + "不能为空"));
                return false;
            }
            else
            {
                #region 判断Feature海拔的小数位数及是否超出100000

                if (!string.IsNullOrEmpty(entity.Altitude))
                {
                    if (!Regex.IsMatch(entity.Altitude, "^[\\-\\+]?\\d+(\\.\\d{1,2})?$"))
                    {
                        AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.AltitudeLabel + "最多两位小数"));
                        return false;
                    }
                    else if (Convert.ToDouble(entity.Altitude) >= 100000)
                    {
                        AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.AltitudeLabel + "控制范围在100000m之内"));
                        return false;
                    }
                }
                #endregion

                #region 判断Feature经纬度是否为空或者超出中国地理范围及是否是非数字

                if (string.IsNullOrEmpty(entity.Longitude))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.LongitudeLabel + "不能为空"));
                    return false;
                }
                else if (string.IsNullOrEmpty(entity.Latitude))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.LatitudeLabel + "不能为空"));
                    return false;
                }
                // TryParse keeps non-numeric input from throwing. The parsed lng and lat are then
                // used for the range check below.
                var isSucess = double.TryParse(entity.Longitude, out var lng);
                if (!isSucess)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.LongitudeLabel + "请不要输入非数字"));
                    return false;
                }
                isSucess = double.TryParse(entity.Latitude, out var lat);
                if (!isSucess)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.LatitudeLabel + "请不要输入非数字"));
                    return false;
                }
                if (CoordinateUtils.IsOutOfChina(lng, lat))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel("请不要超出范围"));
                    return false;
                }
                #endregion

                #region 区分河宽、电力线类型的数据判断
                //河宽的判断
                if (pageModel.SeeRiverWidthBool)//河宽
                {
                    if (string.IsNullOrEmpty(entity.RiverWidth))
                    {
                        AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.RiverWidthLabel + "不能为空"));
                        return false;
                    }
                    else if (UtilsForViewModels.ContainsEmoji(entity.RiverWidth))
                    {
                        AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.RiverWidthLabel + "不能包含表情符号"));
                        return false;
                    }
                    else if (!Regex.IsMatch(entity.RiverWidth, "^[+-]?\\d+\\.?\\d*$"))
                    {
                        AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.RiverWidthLabel + "请不要输入非数字"));
                        return false;
                    }
                    else if (!Regex.IsMatch(entity.RiverWidth, "^[\\-\\+]?\\d+(\\.\\d{1,2})?$"))
                    {
                        AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.RiverWidthLabel + "最多两位小数"));
                        return false;
                    }
                    else if (Convert.ToDouble(entity.RiverWidth) < 0)
                    {
                        AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.RiverWidthLabel + "不能为负数"));
                        return false;
                    }
                }
                //电力线的判断
                if (pageModel.SeePowerLineBool)//电力线
                {
                    if (string.IsNullOrEmpty(entity.FeatureVoltage))
                    {
                        AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.FeatureVoltageLabel + "不能为空"));
                        return false;
                    }
                    else if (string.IsNullOrEmpty(entity.LiveCross))
                    {
                        AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.LiveCrossLabel + "不能为空"));
                        return false;
                    }
                }
                #endregion

                #region 判断高度是否在0-1000之间
                // Height is optional. When given it must be numeric, at least 0 and below 1000, so
                // "1000" is out of range and "999.99" is accepted.
                if (!string.IsNullOrEmpty(entity.Height))
                {
                    if (!Regex.IsMatch(entity.Height, "^[+-]?\\d+\\.?\\d*$"))
                    {
                        AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.HeightLabel + "请不要输入非数字"));
                        return false;
                    }
                    else if (Convert.ToDouble(entity.Height) < 0 || (Convert.ToDouble(entity.Height) >= 1000))
                    {
                        AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.HeightLabel + "范围控制在0-1000m之间"));
                        return false;
                    }
                    else if (!Regex.IsMatch(entity.Height, "^[\\-\\+]?\\d+(\\.\\d{1,2})?$"))
                    {
                        AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.HeightLabel + "最多两位小数"));
                        return false;
                    }
                }
                #endregion

                //关键字及字数限制判断Remarks
                if (string.IsNullOrEmpty(entity.Remarks))
                {
                    return true;
                }
                else if (UtilsForViewModels.ContainsEmoji(entity.Remarks))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.RemarksLabel + "不能包含表情符号"));
                    return false;
                }
                else if (entity.Remarks.Length > 60)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel("备注字段过长，请控制在60个字之内，目前字数为" + entity.Remarks.Length));
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// Runs just before saving so that fields hidden for the chosen type are not stored with
        /// stale values. Visible power-line values are taken from the linkage dictionary rather
        /// than from the entity.
        /// </summary>
        private void ResetDataByIsEnabled(FeatureDetail entity)
        {
            //判断电力线数据是否需要清空
            if (!pageModel.SeePowerLineBool)
            {
                entity.FeatureVoltage = null;
                entity.LiveCross = null;
            }
            else
            {
                // The list always holds one item, built in InitLinkageLayoutData, so the null
                // check matters only if that list is later emptied.
                var result = pageModel.PowerLineItemsList.FirstOrDefault();//获取所有联动的数据
                if (result != null)
                {
                    entity.FeatureVoltage = result.LinkDictionary["FEATURE_VOLTAGE"];
                    entity.LiveCross = result.LinkDictionary["LIVE_CROSS"];
                }
            }

            //判断河宽数据是否需要清空
            if (!pageModel.SeeRiverWidthBool)
            {
                // This clears the field on pageModel.Feature, which in SubmitHandle is the same
                // object passed as entity.
                pageModel.Feature.RiverWidth = null;
            }
        }

        /// <summary>
        /// Maps a feature type key to field visibility: "5" shows river width, "8" shows the
        /// power-line pickers, and any other value, including null, shows neither. ValidationDatas
        /// and ResetDataByIsEnabled read these flags.
        /// </summary>
        public void DetermineWhetherToShow(string boolValue)
        {
            switch (boolValue)
            {
                case "5":
                    pageModel.SeeRiverWidthBool = true;
                    pageModel.SeePowerLineBool = false;
                    break;
                case "8":
                    pageModel.SeeRiverWidthBool = false;
                    pageModel.SeePowerLineBool = true;
                    break;
                default:
                    pageModel.SeeRiverWidthBool = false;
                    pageModel.SeePowerLineBool = false;
                    break;
            }
        }

        /// <summary>
        /// Asks the attachment service to download a photo. The attachment id is the file name
        /// without its extension, so ".../abc123.jpg" requests "abc123". The caller's delegate
        /// receives the path and true when no exception came back.
        /// </summary>
        private void GetPicFromNetworkCommandHandler(object para)
        {
            var getPicFromNewworkPara = (GetPicFromNetworkPara)para;
            string imagefilePath = getPicFromNewworkPara.FilePath;
            var attachRequstModel = new AttachRequstModel()
            {
                Token = SharedPreferencesProxy.GetInstance().GetFunc("Token"),
                AttachId = Path.GetFileNameWithoutExtension(imagefilePath),
                PointId = CurrentPoint.Id,
                AttachType = "0"
            };
            AttachmentHttp.GetInStance().DownloadAttachment(attachRequstModel, (ex) =>
            {
                getPicFromNewworkPara.DelegateCallBackFromNetwork(imagefilePath, ex == null);
            });
        }

        /// <summary>
        /// Builds the list of watermark lines for a new photo from the saved setting. Enabled
        /// entries are added in a fixed order: real name, timestamp, formatted coordinates,
        /// remarks.
        /// </summary>
        private void AddPicFromNetworkCommandHandler(object para)
        {
            try
            {
                WaterMarkSetting waterMarkSetting;
                var waterMarkStr = SharedPreferencesProxy.GetInstance().GetFunc("WaterMarkSetting");
                // When no setting has been saved, all four watermark parts are shown by default.
                if (string.IsNullOrEmpty(waterMarkStr))
                {
                    waterMarkSetting = new WaterMarkSetting()
                    {
                        ShowAccountName = true,
                        ShowTimeStamp = true,
                        ShowCoordinate = true,
                        ShowRemark = true
                    };
                }
                else
                {
                    waterMarkSetting = JsonConvert.DeserializeObject<WaterMarkSetting>(waterMarkStr);
                }
                // The list is replaced on every call, so lines from an earlier photo do not carry
                // over.
                pageModel.WaterMarkSource = new List<string>();
                if (waterMarkSetting.ShowAccountName)
                {
                    pageModel.WaterMarkSource.Add(_userDataBll.RestorEntity().RealName);
                }
                if (waterMarkSetting.ShowTimeStamp)
                {
                    // Uses the device's local time at the moment the photo is added, not the time
                    // of the survey.
                    pageModel.WaterMarkSource.Add(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                }
                if (waterMarkSetting.ShowCoordinate)
                {
                    pageModel.WaterMarkSource.Add(pageModel.Feature.LatLng);
                }
                if (waterMarkSetting.ShowRemark)
                {
                    pageModel.WaterMarkSource.Add(pageModel.Feature.Remarks);
                }
            }
            catch (Exception ex)
            {
                // The error is logged and then rethrown, so the command wrapper receives it.
                string msg = "method:GetWeatherCallBack, ex:" + ex.Message;
                Logger.Logger_Error(new Exception(msg, ex));
                throw ex;
            }
        }

        /// <summary>
        /// Downloads the voice recording whose file name is stored on the feature, using attachment
        /// type "1". Type "0" is used for photos, matching the keys SubmitHandle saves under.
        /// </summary>
        private void GetRecorderFromNetworkCommandHandler(object para)
        {
            var callBack = (RecorderNetworkCallBack)para;
            var attachRequstModel = new AttachRequstModel()
            {
                Token = SharedPreferencesProxy.GetInstance().GetFunc("Token"),
                AttachId = Path.GetFileNameWithoutExtension(pageModel.Feature.RecorderFilePath),
                PointId = CurrentPoint.Id,
                AttachType = "1"
            };
            AttachmentHttp.GetInStance().DownloadAttachment(attachRequstModel, (ex) =>
            {
                callBack(ex == null);
            });
        }

        /// <summary>
        /// The guards run before validation, and nothing is written until all checks pass. Saving
        /// and map updates follow, and the page is popped last. Any exception is logged and
        /// reported with a single generic toast.
        /// </summary>
        private void SubmitHandle(object param)
        {
            try
            {
                // Rejects the submit when the current point has changed since the form was built.
                if (pageModel.Feature.PointInfoId != CurrentPoint.Id)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel("当前操作点位原始点位不一致，请退出该页面重新操作"));
                    return;
                }

                // Double.Parse runs before ValidationDatas, so an empty or non-numeric coordinate
                // throws here and ends in the catch's generic toast.
                var typedPoint = new PointInfo() { Id = CurrentPoint.Id, Latitude = Double.Parse(pageModel.Feature.Latitude), Longitude = Double.Parse(pageModel.Feature.Longitude) };
                // Looks for another point of this survey and reform flag at the typed coordinates.
                // The point's own Id is passed along with them.
                var pointList = _pointBll.GetPointInfoByLatLng(CurrentPoint.SurveyId, typedPoint, CurrentPoint.ReformFlag);
                if (pointList != null && pointList.Count > 0)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel("当前位置已存在点位，请勿重复打点"));
                    return;
                }

                // For a new point in a sync survey, the check also runs at the typed coordinates,
                // because the form values are copied into CurrentPoint only further down.
                if (IsSyncSurvey && !pageModel.Feature.isExistence)
                {
                    pointList = _pointBll.GetPointInfoByLatLng(CurrentPoint.SurveyId, typedPoint);
                    if (pointList != null && pointList.Count > 0)
                    {
                        AlertUtils.DisplayAlert(new DisplayToastOptionModel("新建界面该位置已存在点位，无法同步，请重新定点"));
                        return;
                    }
                }

                #region 进行数据Line联动数据的判断及封装
                // Validation comes after the location guards, so a duplicate location is reported
                // even when fields are invalid.
                if (!ValidationDatas(pageModel.Feature))
                {
                    return;
                }
                #endregion

                #region 塞入点位的编号及名称
                // Only a new feature with an empty name gets one built automatically. It is the
                // type's display value followed by the survey's next name code, so a type label
                // "Road" with code 7 gives "Road7". If the type is not found, only the code is
                // used.
                if (!pageModel.Feature.isExistence)
                {
                    if (string.IsNullOrEmpty(pageModel.Feature.FeatureName))
                    {
                        var featureTypeValue = MetaDataUtils.GetSurveyMetaDataByType("featureMeta", "DW").Find(obj => obj.Key == pageModel.Feature.FeatureType)?.Value;
                        pageModel.Feature.FeatureName = featureTypeValue + _featureBll.GetNameCode(bMapPage.ZoneInfoParamIn.SurveyId).ToString();
                    }
                }
                #endregion

                #region 进行数据入库操作

                //根据条件清空对应的属性值，防止属性值出现错乱
                ResetDataByIsEnabled(pageModel.Feature);

                // The validated coordinates are copied to CurrentPoint before any save, so the
                // point row, the attachments, the sync copy and the pin all use the edited
                // position.
                CurrentPoint.Longitude = Double.Parse(pageModel.Feature.Longitude);
                CurrentPoint.Latitude = Double.Parse(pageModel.Feature.Latitude);
                //保存到基础点表信息到sql
                _featureBll.SaveSinglePointInfo(CurrentPoint, (List<CellModelInfoForPoint>)pageModel.Feature);
                //保存附属信息的关键字及图片录音路径信息
                var dictionaryAttach = new Dictionary<string, List<string>>
                {
                    { "0", pageModel.Feature.PhotoList }
                };
                // Holds extra attributes keyed by attachment id. In this method only a recording
                // adds one, its length as "VoiceRecordLength=...".
                var dictionaryParam = new Dictionary<string, string>();
                if (!string.IsNullOrEmpty(pageModel.Feature.RecorderFilePath))
                {
                    dictionaryAttach.Add("1", new List<string>() { pageModel.Feature.RecorderFilePath });
                    dictionaryParam.Add(Path.GetFileNameWithoutExtension(pageModel.Feature.RecorderFilePath), "VoiceRecordLength=" + pageModel.Feature.RecorderTimeSpan);
                }
                // Photos are always passed under "0", even when the list is empty. The recording
                // is added under "1" only when a path exists.
                _attachmentBll.SaveAttachments(CurrentPoint, dictionaryAttach, dictionaryParam);

                //保存基础同步表信息
                if (IsSyncSurvey && !pageModel.Feature.isExistence)
                {
                    // A copy of the point is saved to the sync table, and only for new features in
                    // a sync survey.
                    _featureBll.SaveSyncSurveyInfo(CurrentPoint.CopyModel(), (List<CellModelInfoForPoint>)pageModel.Feature);
                }
                #endregion

                #region 修改地图点的操作

                // An existing feature has its pin image and info updated in place. A new feature
                // gets a new pin and an undo entry.
                if (pageModel.Feature.isExistence)
                {
                    UpdatePinImageAndInfo(CurrentPoint, pageModel.Feature.FeatureType, bMapPage.MapView.Pins);
                }
                else
                {
                    var pin = InitPointPin(CurrentPoint, pageModel.Feature.FeatureType);
                    MapEvents.RaiseAddPinEventHandler(pin);
                    //设置数据到撤销信息中,不允许同时存在两个点位信息在撤销列表中
                    var dictionarys = new Dictionary<string, List<string>>
                    {
                        { pageModel.Feature.MainId, null }
                    };
                    // The undo entry is keyed by the feature's MainId with no attachment list.
                    MapEvents.RaiseSetRevokeCommandEventHandler(dictionarys, RecordStateEnum.Normal, false, (ReformFlagEnum)CurrentPoint.ReformFlag, pageModel.Feature.isExistence);
                }
                #endregion

                // Map-side refresh runs only after the data is saved, so a failed save leaves the
                // map unchanged.
                bMapPage.baiduMapViewModel.UpdatePointEditDistance(CurrentPoint);
                if (bMapPage.baiduMapViewModel.mapPageModel.IsShowMapDragModel && !pageModel.Feature.isExistence)
                {
                    // Moves the drag marker to the new point, but only for new features while drag
                    // mode is shown.
                    bMapPage.baiduMapViewModel.DragMapModelPositionChanged(new Coordinate(CurrentPoint.Latitude, CurrentPoint.Longitude), true);
                }
                // The page is popped first, and then the optional Next callback is told that the
                // submit succeeded.
                bMapPage.Pop(true);
                (param as Next)?.Invoke(true);
            }
            catch (Exception ex)
            {
                // The log message includes the feature's MainId so the failing point can be found.
                // The user sees only a generic retry message.
                string msg = "method: SubmitHandleForFeatureDetailViewModel,  details:currentPoint:" + pageModel.Feature.MainId + ", ex:" + ex.Message;
                Logger.Logger_Error(new Exception(msg, ex));
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("保存失败，请检查输入的数据后重试"));
            }
        }
    }
}
