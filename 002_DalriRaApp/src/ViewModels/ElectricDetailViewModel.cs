/*
 * Backs the detail form for an electric equipment point on the survey map. The constructor loads
 * or creates the point's ElectricDetail, fills the pickers, and builds the loop, passage and
 * equipment linkage rows that the form binds to through pageModel. Setup order matters: layouts
 * must exist before the rows built from them, and parent and state defaults are chosen before the
 * map's current state overrides a new point's state. Submit takes one of two paths. One saves a
 * single point and redraws its pin, text and polyline; the other creates a batch of points for
 * destCoorList on a background task. Both register a revoke record through MapEvents.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms.CaltadexMap;
using DalriRa.App.BLL;
using DalriRa.App.CommonUtils;
using DalriRa.App.Constant;
using DalriRa.App.FormViews;
using DalriRa.App.Events;
using DalriRa.App.Models;
using DalriRa.App.Utils;
using System.Threading.Tasks;
using DalriRa.App.CrossModal;
using Xamarin.Forms;
using System.IO;
using DalriRa.App.UIControlViews;
using DalriRa.App.HttpClients;
using Xamarin.Essentials;
using System.Text.RegularExpressions;
using ZXing.Mobile;
using DalriRa.App.Log;
using Newtonsoft.Json;

namespace DalriRa.App.ViewModels
{
    /// <summary>
    /// Implements both location interfaces so the map page can push new coordinates into this view
    /// model while the form is open, through UpdateDestCoorList and the two UpdateCoordinate
    /// methods at the end.
    /// </summary>
    public class ElectricDetailViewModel : MapBaseViewModel, IViewModelForFDSXLocation, IViewModelForLPLocation
    {
        /// <summary>
        /// One logger shared by all instances; the submit paths use it to record timings, batch
        /// summaries and wrapped exceptions.
        /// </summary>
        static ILogger Logger = LoggerFactory.GetLogger(typeof(ElectricDetailViewModel));

        /// <summary>
        /// Holds every value the form binds to: the entity being edited, picker sources, linkage
        /// layouts, the row lists built from them, and visibility flags.
        /// </summary>
        public ElectricDetailPageModel pageModel { get; set; }

        /// <summary>
        /// The map page gives access to survey mode, the current point state, coordinate type, pins
        /// and text images. Submitting also pops this form through it.
        /// </summary>
        private BaiduMapPage bMapPage = BeanFactory.Instance().GetBean<BaiduMapPage>(typeof(BaiduMapPage));

        /// <summary>
        /// Each BLL field below is fetched through GetInstance when the view model is created.
        /// Methods call them directly for lookups, validation and saving.
        /// </summary>
        IPointBLL _pointBll = PointBLL.GetInstance();

        ILoopBLL _loopBll = LoopBLL.GetInstance();

        IPassageBLL _passageBll = PassageBLL.GetInstance();

        IElectricBLL _electricBll = ElectricBLL.GetInstance();

        IAttachmentBLL _attachmentBll = AttachmentBLL.GetInstance();

        IUserDataBLL _userDataBll = UserDataBLL.GetInstance();

        /// <summary>
        /// parentid is applied only when the point is new. destCoorList is kept only in
        /// SXAndFDMode, and that mode later selects the batch submit handler.
        /// </summary>
        public ElectricDetailViewModel(string parentid, List<Coordinate> destCoorList, PointDetailTypeEnum pointDetailTypeEnum)
        {
            pageModel = new ElectricDetailPageModel();
            pageModel.passageDetail = new PassageDetail();
           
            // The lookup is keyed by CurrentPoint. isExistence on the result decides whether the
            // form edits a saved point or seeds a new one.
            pageModel.ElectricDetailEntity = _electricBll.GetElectricDetailByMainId(CurrentPoint);
            if (!pageModel.ElectricDetailEntity.isExistence)
            {
                CurrentPoint.Parent = parentid;
                // A new point gets a generated code from its survey and reform flag. int.Parse
                // throws if the generated string is not a plain integer.
                CurrentPoint.Code = int.Parse(_pointBll.GenerateCode(CurrentPoint.SurveyId, CurrentPoint.ReformFlag));
                pageModel.ElectricDetailEntity.MainId = CurrentPoint.Id;
                pageModel.ElectricDetailEntity.PointInfoId = CurrentPoint.Id;
                // Altitude is seeded from the map page's last location update only for new points;
                // saved points keep their stored altitude.
                pageModel.ElectricDetailEntity.SetAltitude(bMapPage.locationUpdateAltitude);
            }

            // InitMain returns the entity that the rest of setup uses, so the assignment must come
            // before the coordinate fields below are filled.
            pageModel.ElectricDetailEntity = _electricBll.InitMain(pageModel.ElectricDetailEntity, CurrentPoint,LastPoint);
            pageModel.ElectricDetailEntity.Latitude = CurrentPoint.Latitude.ToString();
            pageModel.ElectricDetailEntity.Longitude = CurrentPoint.Longitude.ToString();
            // LatLng is the display form of the coordinates, built for the survey's coordinate
            // type. The watermark text reuses it.
            pageModel.ElectricDetailEntity.LatLng = CoordinateUtils.GetD2Dms(CurrentPoint.Longitude, CurrentPoint.Latitude, bMapPage.ZoneInfoParamIn.SurveyCoordType);
            // This check sees Parent as InitMain left it, before InitPickerDefinedValue may
            // default it to the first picker entry. ParentIdChanged changes the flag later if the
            // user picks another parent.
            if (!string.IsNullOrEmpty(pageModel.ElectricDetailEntity.Parent))
            {
                pageModel.IsSegmentVisble = true;
            }
           
            pageModel.pointDetailTypeEnum = pointDetailTypeEnum;

            if (pageModel.pointDetailTypeEnum == PointDetailTypeEnum.SXAndFDMode)
            {
                // Setting this flag to false makes SubmitCommand return the batch handler,
                // FDAndSXSubmitHandle, instead of SubmitHandle.
                pageModel.IsFDAndSXLocationVisble = false;
                pageModel.destCoorList = destCoorList;
            }
            // 设置上级设备列表
            pageModel.ParentPicker = _pointBll.GetParentSourceByCurrentPoint(CurrentPoint);

            // 初始化附件信息
            _attachmentBll.InitPointAttachmentInfo(pageModel.ElectricDetailEntity);

            // Runs before InitPickerDefinedValue, because outside reform mode a missing state is
            // defaulted to the first key of PointStatePicker.
            InitPickerSource();

            //初始化选项框的值（PointState, Parent）
            InitPickerDefinedValue();

            //初始化GPS可控
            pageModel.IsEnable = pointDetailTypeEnum == PointDetailTypeEnum.ViewPointMode ? false : true;

            //初始化线性
            InitLinkLayout();

            // The linkage layouts built by InitLinkLayout must already exist, because the loop
            // rows and the equipment row are generated from them.
            InitLinkageLayoutData();

            // Depends on PassageModels from InitLinkLayout and on Parent having been defaulted by
            // InitPickerDefinedValue.
            InitPassageData();

            if (!pageModel.ElectricDetailEntity.isExistence)
            {
                // For a new point this runs last, so the map's current state replaces whatever
                // default InitPickerDefinedValue chose, even if that map state is empty.
                pageModel.ElectricDetailEntity.ElectricState = bMapPage.baiduMapViewModel.mapPageModel.CurrentPointState;
            }
        }

        /// <summary>
        /// Rebuilds only the layout models, for example after ShowFullLinkageInfo changes. The
        /// existing row lists are not regenerated.
        /// </summary>
        public void RefreshLinkageLayout()
        {
            InitLinkLayout();
        }
          
        void InitPickerSource()
        {
            //设置设备状态列表
            if (bMapPage.baiduMapViewModel.mapPageModel.IsReformSurveyMode)
            {
                // In reform survey mode the option whose value is "新建" is filtered out, so it
                // cannot be chosen as the equipment state.
                pageModel.PointStatePicker = MetaDataUtils.GetSurveyMetaDataByType("electricMeta", "DQSBZT").FindAll(x => x.Value != "新建");
            }
            else
            {
                pageModel.PointStatePicker = MetaDataUtils.GetSurveyMetaDataByType("electricMeta", "DQSBZT");
            }
        }

        void InitLinkLayout()
        {
            // Each LinkageModel pairs a LineModel (display label, form key, metadata type) with
            // its option list from the "electricMeta" metadata. The form keys are what segment
            // building and validation later read.
            List<LinkageModel> list = new List<LinkageModel>
                {
                   new LinkageModel(new LineModel("电压等级", "LINE_VOLTAGE", "DYDJ"), MetaDataUtils.GetSurveyMetaDataByType("electricMeta", "DYDJ")),
                    new LinkageModel(new LineModel("线路类型", "LINE_TYPE", "XLLX"), MetaDataUtils.GetSurveyMetaDataByType("electricMeta", "XLLX")),
                    new LinkageModel(new LineModel("线路型号", "LINE_MODEL", "XLJH"), MetaDataUtils.GetSurveyMetaDataByType("electricMeta", "XLJH"),true,true,true),
                    new LinkageModel(new LineModel("电缆根数", "CABLE_NUMBER", "DLGS"), MetaDataUtils.GetSurveyMetaDataByType("electricMeta", "DLGS"))
                };
            //设置线路状态，若是现勘模式，则『线路状态』排除『新建』
            if (bMapPage.baiduMapViewModel.mapPageModel.IsReformSurveyMode)
            {
                // Line state follows the same filtering rule as the equipment state picker: "新建"
                // is dropped in reform survey mode.
                list.Add(new LinkageModel(new LineModel("线路状态", "LINE_STATE", "XLZT"), MetaDataUtils.GetSurveyMetaDataByType("electricMeta", "XLZT").FindAll(x => x.Value != "新建")));
            }
            else
            {
                list.Add(new LinkageModel(new LineModel("线路状态", "LINE_STATE", "XLZT"), MetaDataUtils.GetSurveyMetaDataByType("electricMeta", "XLZT")));
            }

            pageModel.LinkageModels = list;

            List<LinkageModel> list3 = new List<LinkageModel>();
            //设置通道状态，若是现勘模式，则『通道状态』排除『新建』
            if (bMapPage.baiduMapViewModel.mapPageModel.IsReformSurveyMode)
            {
                // The static ShowFullLinkageInfo is read here. A change to it affects only layouts
                // built afterwards.
                list3.Add(new LinkageModel(new LineModel("通道状态", "PASSAGE_STATE", "DLTDZT"), MetaDataUtils.GetSurveyMetaDataByType("electricMeta", "DLTDZT").FindAll(x => x.Value != "新建"), true, ShowFullLinkageInfo, false));
            }
            else
            {
                list3.Add(new LinkageModel(new LineModel("通道状态", "PASSAGE_STATE", "DLTDZT"), MetaDataUtils.GetSurveyMetaDataByType("electricMeta", "DLTDZT"), true, ShowFullLinkageInfo, false));
            }
            list3.Add(new LinkageModel(new LineModel("敷设方式", "LAYING_MODE", "FSFS"), MetaDataUtils.GetSurveyMetaDataByType("electricMeta", "FSFS")));
            list3.Add(new LinkageModel(new LineModel("排列方式", "CABLE_SORT_MODE", "DLPLFS"), MetaDataUtils.GetSurveyMetaDataByType("electricMeta", "DLPLFS")));
            list3.Add(new LinkageModel(new LineModel("保护方式", "PROTECT_MODE", "BHFS"), MetaDataUtils.GetSurveyMetaDataByType("electricMeta", "BHFS"), true, ShowFullLinkageInfo, false));
            pageModel.PassageModels = list3;


            // These two equipment fields are built as a linkage layout so they render like the
            // loop rows. Their form keys ELECTRIC_TYPE and ELECTRIC_MODEL are read back on submit.
            List<LinkageModel> list2 = new List<LinkageModel> {
                new LinkageModel(new LineModel("电气设备类型", "ELECTRIC_TYPE", "DQSBLX"), MetaDataUtils.GetSurveyMetaDataByType("electricMeta", "DQSBLX")),
                new LinkageModel(new LineModel("设备型号", "ELECTRIC_MODEL","DQSBXH"), MetaDataUtils.GetSurveyMetaDataByType("electricMeta","DQSBXH"),true,true,true)
            };

            pageModel.ElectricModels = list2;
        }

        /// <summary>
        /// Builds the loop rows and the single equipment row. Saved points load their own loops;
        /// new points inherit loops from the chosen parent.
        /// </summary>
        void InitLinkageLayoutData()
        {
            List<LoopDetail> loopDetaillist = new List<LoopDetail>();

            if (pageModel.ElectricDetailEntity.isExistence)
            {
                // A saved point's loops are read by its MainId under the "electric" type.
                loopDetaillist = this._loopBll.GetLoopListInfoByPoint(pageModel.ElectricDetailEntity.MainId, "electric", false);
            }
            else
            {
                // isEditParentLoop is true for any Parent other than "0", including an empty one.
                bool isEditParentLoop = pageModel.ElectricDetailEntity.Parent != "0";
                loopDetaillist = this._loopBll.GetInheritsLoopList(pageModel.ElectricDetailEntity.Parent, pageModel.ElectricDetailEntity.parentType, "electric", isEditParentLoop);
            }

            // In reform survey mode, every inherited or loaded loop with line state "1" is moved
            // to "2", matching the picker that excludes "新建".
            foreach (var t in loopDetaillist.Where(t => bMapPage.baiduMapViewModel.mapPageModel.IsReformSurveyMode && t.LineState == "1"))
            {
                t.LineState = "2";
            }

            // This applies only to a new point whose Parent is a real id, that is, neither "0" nor
            // empty.
            if (!pageModel.ElectricDetailEntity.isExistence && !"0".Equals(pageModel.ElectricDetailEntity.Parent) && !string.IsNullOrEmpty(pageModel.ElectricDetailEntity.Parent))
            {
                PointInfo parentDetail = _pointBll.FindPointInfo(pageModel.ElectricDetailEntity.Parent);
                // The inherited line states are kept only when the parent is itself an electric
                // point that has a real parent of its own. In every other case, all loops take the
                // map's current point state.
                bool isNoParentPoint = !"0".Equals(parentDetail.Parent) && !string.IsNullOrEmpty(parentDetail.Parent) && "electric".Equals(parentDetail.Type);
                if (!isNoParentPoint)
                {
                    foreach (var obj in loopDetaillist)
                    {
                        obj.LineState = bMapPage.baiduMapViewModel.mapPageModel.CurrentPointState;
                    }
                }
            }

            pageModel.LinkageItemsList = _loopBll.GetLinkageDataByLoops(loopDetaillist, pageModel.LinkageModels);

            // LoopNumber always mirrors the number of loop rows. ParentIdChanged keeps it in step
            // after the parent changes.
            pageModel.ElectricDetailEntity.LoopNumber = pageModel.LinkageItemsList.Count.ToString();

            pageModel.ElectricItemsList = new System.Collections.ObjectModel.ObservableCollection<LinkDetailModel>();
            // The entity is converted to its cell list so each field can be looked up by form key.
            var entity = (List<CellModelInfoForPoint>)pageModel.ElectricDetailEntity;
            var linkDetailModel = new LinkDetailModel();
            linkDetailModel.LinkDictionary = new Dictionary<string, string>();

            // Builds one dictionary from form key to stored value. Dictionary.Add throws on a
            // duplicate key, so each form key in ElectricModels must be unique.
            foreach (var cellModel in pageModel.ElectricModels)
            {
                linkDetailModel.LinkDictionary.Add(cellModel.pickerKey.formValue, DynamicModelUtils.GetFieldValueByProperty(entity, cellModel.pickerKey.formValue, "Key", "FormValue"));
            }
            pageModel.ElectricItemsList.Add(linkDetailModel);
        }

        void InitPickerDefinedValue()
        {
            // In view mode only the parent's display name is resolved; no entity field is changed.
            if (pageModel.pointDetailTypeEnum == PointDetailTypeEnum.ViewPointMode)
            {
                // ParentValue stays null when the picker is null or has no entry whose key matches
                // Parent.
                pageModel.ParentValue = pageModel.ParentPicker?.FirstOrDefault(x => x.Key == pageModel.ElectricDetailEntity.Parent)?.Value;
            }
            else
            {
                // An empty Parent defaults to the first picker entry's key, or null if the picker
                // is empty.
                pageModel.ElectricDetailEntity.Parent = (!string.IsNullOrEmpty(pageModel.ElectricDetailEntity.Parent)) ? pageModel.ElectricDetailEntity.Parent : pageModel.ParentPicker?.FirstOrDefault()?.Key;
                pageModel.ParentValue = pageModel.ParentPicker?.FirstOrDefault(x => x.Key == pageModel.ElectricDetailEntity.Parent)?.Value;

                // InitSelectValue runs before the state rules below, so those rules see any values
                // it sets.
                _electricBll.InitSelectValue(pageModel.ElectricDetailEntity, false);
                if (this.bMapPage.baiduMapViewModel.mapPageModel.IsReformSurveyMode)
                {
                        // In reform mode an empty state or "1" becomes "2". Any other value is
                        // kept; for example "3" stays "3".
                        pageModel.ElectricDetailEntity.ElectricState = (!string.IsNullOrEmpty(pageModel.ElectricDetailEntity.ElectricState) && !(pageModel.ElectricDetailEntity.ElectricState == "1")) ? pageModel.ElectricDetailEntity.ElectricState : "2";
                }
                else
                {
                    // Outside reform mode only an empty state is filled, with the first key of
                    // PointStatePicker.
                    pageModel.ElectricDetailEntity.ElectricState = (!string.IsNullOrEmpty(pageModel.ElectricDetailEntity.ElectricState)) ? pageModel.ElectricDetailEntity.ElectricState : pageModel.PointStatePicker?.FirstOrDefault()?.Key;
                }
            }
        }

        /// <summary>
        /// Checks the fields in a fixed order and stops at the first failure. That failure is shown
        /// as a toast built from the field's label, and the method returns false. It returns true
        /// only when every check passes.
        /// </summary>
        bool ValidationDatas(ElectricDetail entity, PassageDetail passage)
        {
            if (string.IsNullOrEmpty(entity.Parent))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.ParentLabel + "不能为空", false));
                return false;
            }

            //验证编号
            else if (string.IsNullOrWhiteSpace(entity.ElectricCode))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.ElectricCodeLabel + "不能为空", false));
                return false;
            }
            else if (UtilsForViewModels.ContainsEmoji(entity.ElectricCode))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.ElectricCodeLabel + "不能包含表情符号", false));
                return false;
            }
            else if (entity.ElectricCode.Length > 30)
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.ElectricCodeLabel + "字段过长", false));
                return false;
            }
            else if (_electricBll.IsExsitForPointCode(entity.SureyInfoId, entity.ElectricCode, entity.MainId, CurrentPoint.ReformFlag))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.ElectricCodeLabel + "重复，请修改后再确定", false));
                return false;
            }

            //验证海拔高度
            if (!string.IsNullOrEmpty(entity.Altitude))
            {
                // Accepts an optional sign, digits, and at most two decimals. For example "-5.5"
                // and "120.25" pass, while "12.345" and "1e3" fail.
                if (!Regex.IsMatch(entity.Altitude, @"^[\-\+]?\d+(\.\d{1,2})?$"))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel($"{entity.AltitudeLabel}最多两位小数", false));
                    return false;
                }
                else if (Convert.ToDouble(entity.Altitude) >= 100000)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel($"{entity.AltitudeLabel}控制范围在100000m之内", false));
                    return false;
                }
            }

            //验证定位标签
            if (string.IsNullOrEmpty(entity.Longitude))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.LongitudeLabel + "不能为空", false));
                return false;

            }
			else if (string.IsNullOrEmpty(entity.Latitude))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.LatitudeLabel + "不能为空", false));
                return false;
            }
           
            else
            {
                bool flag = double.TryParse(entity.Longitude, out var lngDouble);
                if (!flag)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.LongitudeLabel + "请不要输入非数字", false));
                    return false;
                }

                flag = double.TryParse(entity.Latitude, out var latDouble);
                if (!flag)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.LatitudeLabel + "请不要输入非数字", false));
                    return false;
                }

                // Both strings have parsed as doubles by this point. The longitude and latitude
                // are then checked against the range that CoordinateUtils.IsOutOfChina tests.
                if (CoordinateUtils.IsOutOfChina(lngDouble, latDouble))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel("请不要超出范围", false));
                    return false;
                }

                if (string.IsNullOrEmpty(entity.ElectricType))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.ElectricTypeLabel + "不能为空", false));
                    return false;
                }

                if (string.IsNullOrEmpty(entity.ElectricModel))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.ElectricModelLabel + "不能为空", false));
                    return false;
                }

                // The four passage fields are required only while the segment section is shown,
                // that is, while the point has a real parent.
                if (pageModel.IsSegmentVisble)
                {
                    if (string.IsNullOrEmpty(passage.PassageState))
                    {
                        AlertUtils.DisplayAlert(new DisplayToastOptionModel(passage.PassageStateLabel + "不能为空", false));
                        return false;
                    }

                    if (string.IsNullOrEmpty(passage.LayingMode))
                    {
                        AlertUtils.DisplayAlert(new DisplayToastOptionModel(passage.LayingModeLabel + "不能为空", false));
                        return false;
                    }

                    if (string.IsNullOrEmpty(passage.SortMode))
                    {
                        AlertUtils.DisplayAlert(new DisplayToastOptionModel(passage.SortModeLabel + "不能为空", false));
                        return false;
                    }

                    if (string.IsNullOrEmpty(passage.ProtectMode))
                    {
                        AlertUtils.DisplayAlert(new DisplayToastOptionModel(passage.ProtectModeLabel + "不能为空", false));
                        return false;
                    }
                }

                
                if (string.IsNullOrEmpty(entity.ElectricState))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.ElectricStateLabel + "不能为空", false));
                    return false;
                }

                if (!string.IsNullOrEmpty(entity.Remarks))
                {
                    if (UtilsForViewModels.ContainsEmoji(entity.Remarks))
                    {
                        AlertUtils.DisplayAlert(new DisplayToastOptionModel(entity.RemarksLabel + "不能包含表情符号", false));
                        return false;
                    }
                    else if(entity.Remarks.Length>60)
                    {
                        AlertUtils.DisplayAlert(new DisplayToastOptionModel("备注字段过长，请控制在60个字之内，目前字数为"+entity.Remarks.Length, false));
                        return false;
                    }

                }

                // Each segment validator returns the label of the first empty field, or an empty
                // string when all are filled. The label is then suffixed with the "不能为空" message.
                string tips = _loopBll.ValidationSegment(pageModel.LinkageItemsList, pageModel.LinkageModels);
                if (!string.IsNullOrEmpty(tips))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(tips + "不能为空", false));
                    return false;
                }

                tips = _passageBll.ValidationSegment(pageModel.PassageItemsList, pageModel.PassageModels);
                if (!string.IsNullOrEmpty(tips))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(tips + "不能为空", false));
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Recomputes the distance from the current Parent's point to CurrentPoint and stores it as
        /// text. The span label drawn in UpdatePinAndPolylineOnMap shows this value.
        /// </summary>
        public void ChangeDistance()
        {
            var parentId = pageModel.ElectricDetailEntity.Parent;

            PointInfo preObj = _pointBll.FindPointInfo(parentId);

            if (preObj != null&&CurrentPoint!=null)
            {
                pageModel.ElectricDetailEntity.Distance = CoordinateUtils.CalCoodinateDistance(preObj.Latitude, preObj.Longitude, CurrentPoint.Latitude, CurrentPoint.Longitude).ToString();
            }
            else
            {
                // No parent point was found, or CurrentPoint is null, so the distance is cleared
                // rather than left stale.
                pageModel.ElectricDetailEntity.Distance = string.Empty;
            }

        }

        /// <summary>
        /// Loads passage data: by MainId for a saved point, or from the parent for a new one. The
        /// isExistence flag tells the BLL which of the two the id is.
        /// </summary>
        void InitPassageData()
        {
            string parentTypeId = pageModel.ElectricDetailEntity.Parent;
            if (pageModel.ElectricDetailEntity.isExistence)
            {
                parentTypeId = pageModel.ElectricDetailEntity.MainId;
            }

            pageModel.passageDetail = _passageBll.GetInheritsSegmentList(parentTypeId, "electric", pageModel.ElectricDetailEntity.isExistence);

            if (!pageModel.ElectricDetailEntity.isExistence)
            {
                string currentState = bMapPage.baiduMapViewModel.mapPageModel.CurrentPointState;
                // A new point's passage takes the map's current state only when that state is set;
                // otherwise the inherited passage state stays.
                if (!string.IsNullOrEmpty(currentState))
                {
                    pageModel.passageDetail.PassageState = currentState;
                }
            }
            //通道信息
            pageModel.PassageItemsList = _passageBll.GetLinkageDataByPassages(pageModel.passageDetail, pageModel.PassageModels);
        }

        /// <summary>
        /// Batch submit. After validation it creates one point per destination coordinate on a
        /// background task, saves points, loops and passages for all of them, and then draws them
        /// in a single pass on the main thread. The optional Next callback receives false when a
        /// duplicate location stops the batch, and true after drawing.
        /// </summary>
        async void FDAndSXSubmitHandle(object param)
        {
            try
            {
                var linkDetailModel = pageModel.ElectricItemsList.FirstOrDefault();
                // The equipment row's dictionary holds the picker choices, so they are copied into
                // the entity before validation reads them.
                pageModel.ElectricDetailEntity.ElectricType = linkDetailModel?.LinkDictionary["ELECTRIC_TYPE"];
                pageModel.ElectricDetailEntity.ElectricModel = linkDetailModel?.LinkDictionary["ELECTRIC_MODEL"];

                if (!ValidationDatas(pageModel.ElectricDetailEntity, pageModel.passageDetail)) return;

                var numberDec = SharedPreferencesProxy.GetInstance().GetFunc("Number_Decrement");
                // Runs only when the "Number_Decrement" preference is exactly "true" and there is
                // more than one destination. The BLL is asked whether the codes can keep
                // decreasing across the batch, and the alert says the code is 1.
                if (!string.IsNullOrEmpty(numberDec) && "true".Equals(numberDec) && pageModel.destCoorList.Count > 1)
                {
                    if (_pointBll.FDAndSXPointCodeIsRepeat((List<CellModelInfoForPoint>)pageModel.ElectricDetailEntity, CurrentPoint, pageModel.destCoorList.Count))
                    {
                        AlertUtils.DisplayAlert(new DisplayToastOptionModel($"{pageModel.ElectricDetailEntity.ElectricCodeLabel}为1，编号无法继续递减", false));
                        return;
                    }
                }

                List<LoopDetail> loopDetailList = _loopBll.GetCellModelSegmentList(pageModel.LinkageItemsList, pageModel.LinkageModels);
                foreach (LoopDetail loopDetail in loopDetailList)
                {
                    // Every loop gets a fresh segment id, formatted "N" as 32 hex digits without
                    // hyphens, before the batch save uses the list.
                    loopDetail.SegmentId = Guid.NewGuid().ToString("N");
                }

                // The form is popped before drawing starts, so the progress modal shows over the
                // map.
                bMapPage.Pop(true);

                Logger.Logger_Debug($"分档/射线 打点，开始时间：{DateTime.Now}");
                CrossModalViewFactory.Current.PushCustomModal("正在绘制...", 160, 100);

                // startCode is the parent's display value from the picker, or null if
                // CurrentPoint.Parent has no entry. It is passed to the loop and passage batch
                // saves.
                var startCode = pageModel.ParentPicker.FirstOrDefault(x => x.Key == CurrentPoint.Parent)?.Value;

                Logger.Logger_Debug($"Details:\tSurveyId:{pageModel.ElectricDetailEntity.SureyInfoId}\tPointType:Electric\tStartCode{startCode}");

                await Task.Factory.StartNew(() =>
                {
                    // Builds the PointInfo list for destCoorList from CurrentPoint. Its last
                    // element becomes LastPoint once drawing ends.
                    List<PointInfo> pointInfoList = _pointBll.BatchInitPointInfo(CurrentPoint, pageModel.destCoorList);

                    if (!pageModel.ElectricDetailEntity.isExistence)
                    {
                        string locationstyle = bMapPage.baiduMapViewModel.mapPageModel.Locationstyle == "fdLocation" ? "分档" : "射线";

                        // Any existing point at one of the new locations under the same reform
                        // flag aborts the whole batch before anything is saved.
                        List<PointInfo> tempList = _pointBll.GetPointInfoByLatLngs(CurrentPoint.SurveyId, pointInfoList, CurrentPoint.ReformFlag);
                        if ((tempList != null) && tempList.Count > 0)
                        {
                            Xamarin.Forms.Device.BeginInvokeOnMainThread(() =>
                            {
                                // UI work is marshalled to the main thread because this code runs
                                // inside the background task. The return below exits only the
                                // task's lambda.
                                CrossModalViewFactory.Current.PopCustomModal();
                                AlertUtils.DisplayAlert(new DisplayToastOptionModel($"{locationstyle}线路中，点位与已存在点位重复，请勿重复打点", false));
                            });

                            (param as Next)?.Invoke(false);
                            return;
                        }

                        // For a synced survey and a new point in state "2" or "3", the locations
                        // are also checked under reform flag 0, where the synced copies would be
                        // written.
                        if (IsSyncSurvey && !pageModel.ElectricDetailEntity.isExistence && (pageModel.ElectricDetailEntity.ElectricState == "2" || pageModel.ElectricDetailEntity.ElectricState == "3"))
                        {
                            tempList = _pointBll.GetPointInfoByLatLngs(CurrentPoint.SurveyId, pointInfoList, 0);
                            if ((tempList != null) && tempList.Count > 0)
                            {
                                Xamarin.Forms.Device.BeginInvokeOnMainThread(() =>
                                {
                                    CrossModalViewFactory.Current.PopCustomModal();
                                    AlertUtils.DisplayAlert(new DisplayToastOptionModel("新建界面该位置已存在点位，无法同步，请重新定点", false));
                                });

                                (param as Next)?.Invoke(false);
                                return;
                            }
                        }
                    }

                    var cellModelForPointList = _pointBll.BatchInitAndSaveCellModelForPoint(CurrentPoint, pointInfoList, (List<CellModelInfoForPoint>)pageModel.ElectricDetailEntity, bMapPage.ZoneInfoParamIn.SurveyCoordType);

                    // Returns a map from point to segment ids. The revoke record registered after
                    // drawing is built from it.
                    var dictionary = _loopBll.BatchInitAndSaveCellModelForLoop(CurrentPoint, startCode, pointInfoList, cellModelForPointList, loopDetailList);

                    //通道信息保存
                    var passageList = _passageBll.GetCellModelSegmentList(pageModel.PassageItemsList, pageModel.PassageModels, pageModel.passageDetail);
                    var dictionary2 = _passageBll.BatchInitAndSaveCellModelForPassage(CurrentPoint, startCode, pointInfoList, cellModelForPointList, passageList);

                    //合表
                    foreach (var item in dictionary2)
                    {
                        // Merges passage segment ids into the loop map. The indexer requires every
                        // passage key to already exist in the loop map.
                        dictionary[item.Key].AddRange(item.Value);
                    }

                    if (IsSyncSurvey && !pageModel.ElectricDetailEntity.isExistence && (pageModel.ElectricDetailEntity.ElectricState == "2" || pageModel.ElectricDetailEntity.ElectricState == "3"))
                    {
                        // Same condition as the sync check above. The batch's points are also
                        // written through BatchSavePointInfos when the condition holds.
                        _pointBll.BatchSavePointInfos(CurrentPoint, pointInfoList, (List<CellModelInfoForPoint>)pageModel.ElectricDetailEntity, bMapPage.ZoneInfoParamIn.SurveyCoordType);
                    }

                    Xamarin.Forms.Device.BeginInvokeOnMainThread(() =>
                    {
                        // The flag is held false while overlays are added and set back to true
                        // once drawing ends.
                        bMapPage.IsFinishedLoadData = false;
                        //处理线性表
                        var coordinate = new Coordinate(CurrentPoint.Latitude, CurrentPoint.Longitude);
                        // The first loop, when present, supplies the line voltage.
                        BatchDrawMapOverlays(pointInfoList, cellModelForPointList, coordinate, loopDetailList.FirstOrDefault()?.LineVoltage, null);

                        if (bMapPage.baiduMapViewModel.mapPageModel.IsShowSpanView)
                        {
                            // With span view on, all span text images tied to pins with info are
                            // removed and rebuilt from the full point list for the current reform
                            // flag, not just the new points.
                            MapEvents.RaiseRemoveRangeTextImageEventHandler(bMapPage.MapView.Pins.Where(x => x.Info != null).Select(x => x.Info?.Id).ToList());

                            var isReform = bMapPage.baiduMapViewModel.mapPageModel.IsReformSurveyMode ? 1 : 0;
                            var pointList = _pointBll.GetPointInfoByReformFlag(bMapPage.ZoneInfoParamIn.SurveyId, isReform);
                            bMapPage.baiduMapViewModel.AddLinesText(pointList);
                        }

                        LastPoint = pointInfoList.Last();

                        bMapPage.IsFinishedLoadData = true;
                        bMapPage.MapView.Center = new Coordinate(LastPoint.Latitude, LastPoint.Longitude);
                        // Set after centering on the last new point.
                        bMapPage.CanNotUpdatePinAndCircleLocation = true;

                        // Registers a single revoke record covering every point and segment
                        // created by this batch.
                        MapEvents.RaiseSetRevokeCommandEventHandler(dictionary, RecordStateEnum.Normal, false, (ReformFlagEnum)CurrentPoint.ReformFlag);
                        CrossModalViewFactory.Current.PopCustomModal();

                        Logger.Logger_Debug($"分档/射线 打点，结束时间：{DateTime.Now}");

                        var msg = $"BatchPointInfos:StartCode:{pointInfoList[0].Code},StartLatitude:{pointInfoList[0].Latitude},StartLongitude:{pointInfoList[0].Longitude}" +
                            $"EndCode:{pointInfoList.Last().Code},EndLatitude:{pointInfoList.Last().Latitude},EndLongitude:{pointInfoList.Last().Longitude}" +
                            $"PointCount:{pointInfoList.Count},SurveyId:{pointInfoList[0].SurveyId},ReformFlag:{pointInfoList[0].ReformFlag}";
                        Logger.Logger_Info(msg);

                        (param as Next)?.Invoke(true);
                    });

                });
            }
            catch (Exception ex)
            {
                // Dismisses the progress modal so the map is usable again. The exception is logged
                // with the entity's MainId, and Next is not invoked on this path.
                CrossModalViewFactory.Current.PopCustomModal();
                var msg = $"method:{nameof(FDAndSXSubmitHandle)}ForElectircViewModel, details:currentPoint:{pageModel.ElectricDetailEntity.MainId}, ex：{ex.Message}";
                Logger.Logger_Error(new Exception(msg, ex));
            }
        }
              
        /// <summary>
        /// Single-point submit. It checks the form's coordinates for clashes, validates, saves the
        /// point with its segments and attachments, then redraws the point on the map and closes
        /// the form.
        /// </summary>
        void SubmitHandle(object param)
        {
            try
            {
                // The entity must belong to the same point the map is currently operating on.
                // Otherwise the user is told to leave and reopen the page.
                if (pageModel.ElectricDetailEntity.PointInfoId != CurrentPoint.Id)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel("当前操作点位原始点位不一致，请退出该页面重新操作", false));
                    return;
                }

                // Coordinates that do not parse are reported by running the full validation, which
                // shows the first failing rule in its order. Its result is discarded and
                // submission stops.
                if (!double.TryParse(pageModel.ElectricDetailEntity.Latitude, out _) || !double.TryParse(pageModel.ElectricDetailEntity.Longitude, out _))
                {
                    ValidationDatas(pageModel.ElectricDetailEntity, pageModel.passageDetail);
                    return;
                }
                // typedPoint carries CurrentPoint's id with the coordinates typed into the form,
                // for the location lookups below.
                var typedPoint = new PointInfo() { Id = CurrentPoint.Id, Latitude = double.Parse(pageModel.ElectricDetailEntity.Latitude), Longitude = double.Parse(pageModel.ElectricDetailEntity.Longitude) };
                List<PointInfo> pointInfoLLList = _pointBll.GetPointInfoByLatLng(CurrentPoint.SurveyId, typedPoint, CurrentPoint.ReformFlag);
                if ((pointInfoLLList != null) && pointInfoLLList.Count > 0)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel("当前位置已存在点位，请勿重复打点", false));
                    return;
                }

                if (IsSyncSurvey && !pageModel.ElectricDetailEntity.isExistence && (pageModel.ElectricDetailEntity.ElectricState == "2" || pageModel.ElectricDetailEntity.ElectricState == "3"))
                {
                    // Like the check above, this one uses the coordinates typed into the form,
                    // because CurrentPoint's coordinates are only overwritten after validation.
                    pointInfoLLList = _pointBll.GetPointInfoByLatLng(CurrentPoint.SurveyId, typedPoint, 0);
                    if ((pointInfoLLList != null) && pointInfoLLList.Count > 0)
                    {
                        AlertUtils.DisplayAlert(new DisplayToastOptionModel("新建界面该位置已存在点位，无法同步，请重新定点", false));
                        return;
                    }
                }

                var linkDetailModel = pageModel.ElectricItemsList.FirstOrDefault();
                if (linkDetailModel != null)
                {
                    pageModel.ElectricDetailEntity.ElectricType = linkDetailModel.LinkDictionary["ELECTRIC_TYPE"];
                    pageModel.ElectricDetailEntity.ElectricModel = linkDetailModel.LinkDictionary["ELECTRIC_MODEL"];
                }

                if (!ValidationDatas(pageModel.ElectricDetailEntity, pageModel.passageDetail)) return;

                List<LoopDetail> loopDetailList = new List<LoopDetail>();
                PassageDetail passageDetail = new PassageDetail();
                // Loop and passage segments are built only when there is a real parent. Otherwise
                // empty lists and a blank PassageDetail are saved and used for drawing.
                if (pageModel.ElectricDetailEntity.Parent != "0" && !string.IsNullOrEmpty(pageModel.ElectricDetailEntity.Parent))
                {
                    loopDetailList = _loopBll.GetCellModelSegmentList(pageModel.LinkageItemsList, pageModel.LinkageModels);
                    passageDetail = _passageBll.GetCellModelSegmentList(pageModel.PassageItemsList, pageModel.PassageModels, pageModel.passageDetail);
                }


                // CurrentPoint's coordinates are overwritten only after validation and the
                // duplicate checks have passed, so a rejected submit leaves the point where it
                // was.
                CurrentPoint.Longitude = double.Parse(pageModel.ElectricDetailEntity.Longitude);
                CurrentPoint.Latitude = double.Parse(pageModel.ElectricDetailEntity.Latitude);

                _electricBll.SavePointAndSegment((List<CellModelInfoForPoint>)pageModel.ElectricDetailEntity, CurrentPoint, loopDetailList, passageDetail);

                // Media are grouped by attachment type: "0" for photos and "1" for the voice
                // recording. The download handlers use the same type codes.
                var medias = new Dictionary<string, List<string>>()
                {
                    { "0", pageModel.ElectricDetailEntity.PhotoList }
                };

                var deltaValues = new Dictionary<string, string>();
                if (!string.IsNullOrEmpty(pageModel.ElectricDetailEntity.RecorderFilePath))
                {
                    medias.Add("1", new List<string>() { pageModel.ElectricDetailEntity.RecorderFilePath });

                    // Keyed by the recording's file name without extension. For example
                    // "/rec/ab12.amr" gives key "ab12" with "VoiceRecordLength=" followed by the
                    // recorded span.
                    deltaValues.Add(Path.GetFileNameWithoutExtension(pageModel.ElectricDetailEntity.RecorderFilePath), "VoiceRecordLength=" + pageModel.ElectricDetailEntity.RecorderTimeSpan);
                }

                _attachmentBll.SaveAttachments(CurrentPoint, medias, deltaValues);

                if (IsSyncSurvey && !pageModel.ElectricDetailEntity.isExistence && (pageModel.ElectricDetailEntity.ElectricState == "2" || pageModel.ElectricDetailEntity.ElectricState == "3"))
                {
                    // A copy of CurrentPoint is saved for the synced survey, so later changes to
                    // CurrentPoint do not alter what was passed in.
                    _electricBll.SaveSyncSurveyInfo(CurrentPoint.CopyModel(), (List<CellModelInfoForPoint>)pageModel.ElectricDetailEntity);
                }

                UpdatePinAndPolylineOnMap(loopDetailList, passageDetail);

                bMapPage.baiduMapViewModel.UpdatePointEditDistance(CurrentPoint);
                // The saved point becomes LastPoint, the reference point for the next point placed
                // on the map.
                LastPoint = CurrentPoint;
                bMapPage.Pop(true);

                (param as Next)?.Invoke(true);
            }
            catch (Exception ex)
            {
                var msg = $"method:{nameof(SubmitHandle)}ForElectricViewModel, details:currentPoint:{pageModel.ElectricDetailEntity.MainId}, ex：{ex.Message}";
                Logger.Logger_Error(new Exception(msg, ex));
            }
        }

        //手动打点更新界面
        void UpdatePinAndPolylineOnMap(List<LoopDetail> loopDetailList, PassageDetail passageDetail)
        {
            List<string> segmentIdList;

            if (pageModel.ElectricDetailEntity.isExistence)
            {
                //修改界面调用这个方法
                UpdatePinImageAndInfo(CurrentPoint, null, bMapPage.MapView.Pins, false);
                bMapPage.baiduMapViewModel.UpdatePointEditDistance(CurrentPoint);

                MapEvents.RaiseUpdateMapTextEventHandler(CurrentPoint, pageModel.ElectricDetailEntity.ElectricCode);
            }
            else
            {
                //手绘mark点
                var pin = InitPointPin(CurrentPoint, null);
                MapEvents.RaiseAddPinEventHandler(pin);
                var text = CurrentPoint.GetMapText(pageModel.ElectricDetailEntity.ElectricCode);
                text.TextColor = bMapPage.TextColor;
                MapEvents.RaiseAddTextEventHandler(text);
            }

            // The revoke record lists the loop segment ids plus the passage id. It is null when
            // there are no loops, as for a point whose parent is "0".
            if (loopDetailList.Count > 0)
            {
                segmentIdList = loopDetailList.Select(x => x.SegmentId).ToList();
                segmentIdList.Add(passageDetail.PassageId);
            }
            else
            {
                segmentIdList = null;
            }

            var dic = new Dictionary<string, List<string>>()
            {
                { pageModel.ElectricDetailEntity.MainId, segmentIdList }
            };
            // isExistence is passed along, so the revoke record can tell an edit from a new point.
            MapEvents.RaiseSetRevokeCommandEventHandler(dic, RecordStateEnum.Normal, false, (ReformFlagEnum)CurrentPoint.ReformFlag, pageModel.ElectricDetailEntity.isExistence);

            // The old polyline to this point is always removed first, so an edited point does not
            // keep a line at its previous position.
            MapEvents.RaiseRemovePolylineEventHandler(CurrentPoint.Id);

            if (CurrentPoint.IsExistParent)
            {
                PointInfo preobj = _pointBll.FindPointInfo(CurrentPoint.Parent);

                Coordinate firstCoor = new Coordinate(preobj.Latitude, preobj.Longitude);
                Coordinate lastCoor = new Coordinate(CurrentPoint.Latitude, CurrentPoint.Longitude);

                // The polyline style comes from the saved loops, and the line runs from the parent
                // point to CurrentPoint.
                PolylineInfo polylineInfo = _loopBll.GetMapSegment(loopDetailList);

                Polyline polyline = InitPolyline(polylineInfo, firstCoor, lastCoor);
                MapEvents.RaiseAddPolylineEventHandler(polyline);
            }


            if (bMapPage.baiduMapViewModel.mapPageModel.IsShowSpanView)
            {
                if (CurrentPoint.Parent != "0")
                {
                    var parentPoint = _pointBll.FindPointInfo(CurrentPoint.Parent);
                    // The label is the distance followed by one line per loop model name. For
                    // example, Distance "35.2" with two loops gives "35.2 m\nA\nB", where A and B
                    // are the loop model names.
                    var content = pageModel.ElectricDetailEntity.Distance + " m";
                    for (int i = 0; i < loopDetailList.Count; i++)
                    {
                        content = content + "\n" + MetaDataUtils.GetSurveyMetaDataByKey(loopDetailList[i].LineModel, "electricMeta", "XLJH");
                    }

                    var textImage = new TextImage
                    {
                        TextColor = bMapPage.TextColor,
                        TextSize = 30,
                        Coordinate = new Coordinate((parentPoint.Latitude + CurrentPoint.Latitude) / 2, (parentPoint.Longitude + CurrentPoint.Longitude) / 2),
                        Content = content,
                        Tag = CurrentPoint.Parent + "_" + CurrentPoint.Id
                    };


                    // The span label is added only at zoom level 19 or higher. At lower zoom
                    // nothing is added.
                    float pointTextController = bMapPage.MapView.ZoomLevel - 19f;

                    if (pointTextController >= 0)
                    {
                        //在点位上方加跨距
                        MapEvents.RaiseAddTextImageEventHandler(textImage);
                    }
                        
                }
                else
                {
                    // With parent "0", labels tagged "parent_id" that end with this point's id are
                    // removed, since the point no longer has an incoming span.
                    List<TextImage> list = bMapPage.MapView.TextImages.Where(x => x.Tag.ToString().Contains('_') && x.Tag.ToString().EndsWith(CurrentPoint.Id)).ToList();
                    MapEvents.RaiseRemoveRangeTextImageEventHandler(list);
                }
            }

            if (bMapPage.baiduMapViewModel.mapPageModel.IsShowMapDragModel && !pageModel.ElectricDetailEntity.isExistence)
            {
                // Only new points move the drag-mode marker to the point's position.
                bMapPage.baiduMapViewModel.DragMapModelPositionChanged(new Coordinate(CurrentPoint.Latitude, CurrentPoint.Longitude), true);
            }
        }

        /// <summary>
        /// Downloads a photo attachment for this point. The attachment id is the image path's file
        /// name without extension, and the type code is "0".
        /// </summary>
        void GetPicFromNetworkCommandHandler(object para)
        {
            GetPicFromNetworkPara getPicFromNewworkPara = (GetPicFromNetworkPara)para;

            string imagefilePath = getPicFromNewworkPara.FilePath;

            AttachRequstModel requstModel = new AttachRequstModel() {  Token= SharedPreferencesProxy.GetInstance().GetFunc("Token"), AttachId = Path.GetFileNameWithoutExtension(imagefilePath), PointId = CurrentPoint.Id, AttachType = "0" } ;

            AttachmentHttp.GetInStance().DownloadAttachment(requstModel
              , (ex) =>
              {
                  // The callback receives the path and true only when the download reported no
                  // exception.
                  getPicFromNewworkPara.DelegateCallBackFromNetwork(imagefilePath, ex == null);
              });
        }

        /// <summary>
        /// Builds the watermark lines in pageModel.WaterMarkSource from the stored settings. Each
        /// enabled item adds one line in a fixed order: account name, timestamp, coordinates,
        /// remarks.
        /// </summary>
        void AddPicFromNetworkCommandHandler(object para)
        {
            try
            {
                var setting = SharedPreferencesProxy.GetInstance().GetFunc("WaterMarkSetting");

                WaterMarkSetting waterMarkSetting;

                // With no saved setting, every watermark item is enabled.
                if (string.IsNullOrEmpty(setting))
                {
                    waterMarkSetting = new WaterMarkSetting
                    {
                        ShowAccountName = true,
                        ShowTimeStamp = true,
                        ShowCoordinate = true,
                        ShowRemark = true
                    };
                }
                else
                {
                    waterMarkSetting = JsonConvert.DeserializeObject<WaterMarkSetting>(setting);
                }


                //因为不用记录点位编号

                pageModel.WaterMarkSource = new List<string>();
                if (waterMarkSetting.ShowAccountName)
                {
                    pageModel.WaterMarkSource.Add(_userDataBll.RestorEntity().RealName);
                }

                if (waterMarkSetting.ShowTimeStamp)
                {
                    // The timestamp uses the device's local time in "yyyy-MM-dd HH:mm:ss" format.
                    pageModel.WaterMarkSource.Add(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                }

                if (waterMarkSetting.ShowCoordinate)
                {
                    pageModel.WaterMarkSource.Add(pageModel.ElectricDetailEntity.LatLng);
                }


                if (waterMarkSetting.ShowRemark)
                {
                    // Remarks are added even when empty or null, so the line count depends only on
                    // which items are enabled.
                    pageModel.WaterMarkSource.Add(pageModel.ElectricDetailEntity.Remarks);
                }


            }
            catch (Exception ex)
            {
                var msg = $"method:GetWeatherCallBack, ex:{ex.Message}";
                Logger.Logger_Error(new Exception(msg, ex));

                // After logging, the exception is rethrown to the caller.
                throw ex;
            }
        }

        /// <summary>
        /// Shared by every instance of this view model. InitLinkLayout reads it when it builds the
        /// passage state and protection mode layouts.
        /// </summary>
        public static bool ShowFullLinkageInfo = true;

        /// <summary>
        /// Called after the parent picker changes. It updates the distance, copies the new parent
        /// onto CurrentPoint, and shows or hides the segment section.
        /// </summary>
        public void ParentIdChanged()
        {
            // Runs first, because it reads the newly chosen Parent to find the parent point.
            ChangeDistance();
           
            //保存上级设备
            CurrentPoint.Parent = pageModel.ElectricDetailEntity.Parent;

            // A parent of "0" clears the passage rows and hides segments, but keeps
            // LinkageItemsList. Switching back to a real parent then reuses those loops and only
            // rebuilds the passage rows.
            if (pageModel.ElectricDetailEntity.Parent == "0")
            {
                pageModel.ElectricDetailEntity.LoopNumber = "0";
                pageModel.PassageItemsList = null;
                pageModel.IsSegmentVisble = false;
            }
            else
            {
                pageModel.IsSegmentVisble = true;
                if (pageModel.LinkageItemsList.Count < 1)
                {
                    // With no loop rows yet, fresh default loops and a passage are fetched, which
                    // replaces passageDetail as well.
                    GetNewLoopDetailList();
                }
                else if (pageModel.PassageItemsList == null)
                {
                    // Restores passage rows cleared by an earlier switch to "0", from the
                    // passageDetail still held in pageModel.
                    pageModel.PassageItemsList = _passageBll.GetLinkageDataByPassages(pageModel.passageDetail, pageModel.PassageModels);
                }
                pageModel.ElectricDetailEntity.LoopNumber = pageModel.LinkageItemsList.Count.ToString();
            }
        }

        /// <summary>
        /// Replaces the loop and passage rows with new default data for the "electric" type. In
        /// reform survey mode, state "1" is moved to "2" for both.
        /// </summary>
        void GetNewLoopDetailList()
        {
            List<LoopDetail> loopDetaillist = this._loopBll.GetNewLoopDetailList("electric"); //找主数据

            pageModel.passageDetail = this._passageBll.GetNewPassageDetail("electric"); //找主数据

            //现勘
            if (this.bMapPage.baiduMapViewModel.mapPageModel.IsReformSurveyMode)
            {
                foreach (var t in loopDetaillist.Where(t => t.LineState == "1"))
                {
                    t.LineState = "2";
                }

                if (pageModel.passageDetail.PassageState == "1")
                {
                    pageModel.passageDetail.PassageState = "2";
                }
            }

            pageModel.LinkageItemsList = this._loopBll.GetLinkageDataByLoops(loopDetaillist, pageModel.LinkageModels);
            pageModel.PassageItemsList = this._passageBll.GetLinkageDataByPassages(pageModel.passageDetail, pageModel.PassageModels);
        }

        void GetRecorderFromNetworkCommandHandler(object para)
        {
            RecorderNetworkCallBack callBack = (RecorderNetworkCallBack)para;
            // Downloads the voice recording with type code "1", using the recording path's file
            // name without extension as the attachment id.
            AttachRequstModel requstModel = new AttachRequstModel() {  Token= SharedPreferencesProxy.GetInstance().GetFunc("Token"), AttachId = Path.GetFileNameWithoutExtension(pageModel.ElectricDetailEntity.RecorderFilePath), PointId = CurrentPoint.Id, AttachType = "1" };

            AttachmentHttp.GetInStance().DownloadAttachment(requstModel
              , (ex) =>
              {
                  // Reports true only when the download finished without an exception.
                  callBack(ex == null);
              });
        }

        public SafeCommand FinishCommand
        {
            // Each read of a command property builds a new SafeCommand around its handler.
            get { return new SafeCommand(FinishHandle); }
        }


        public SafeCommand GetPicFromNetworkCommand
        {
            get { return new SafeCommand(GetPicFromNetworkCommandHandler); }
        }

        public SafeCommand AddPicFromNetworkCommand
        {
            get { return new SafeCommand(AddPicFromNetworkCommandHandler); }
        }

        public SafeCommand GetSourceFromNetworkCommand
        {
            get { return new SafeCommand(GetRecorderFromNetworkCommandHandler); }
        }


        public SafeCommand SubmitCommand
        {
            // The handler is chosen when the property is read. SubmitHandle is used while
            // IsFDAndSXLocationVisble is true; otherwise FDAndSXSubmitHandle, as set up by the
            // constructor in SXAndFDMode.
            get { return (pageModel.IsFDAndSXLocationVisble ? new SafeCommand(SubmitHandle) : new SafeCommand(FDAndSXSubmitHandle)); }
        }

        public void UpdateDestCoorList(List<Coordinate> destCoorList)
        {
            // Replaces the destinations the batch submit creates points for.
            pageModel.destCoorList = destCoorList;
        }

        public void UpdateCoordinateForFDSX(Coordinate coordinate)
        {
            // Only CurrentPoint moves; the form's latitude and longitude strings are left
            // unchanged.
            CurrentPoint.Latitude = coordinate.Latitude;
            CurrentPoint.Longitude = coordinate.Longitude;
        }

        public void UpdateCoordinateForLPLocation(Coordinate coordinate)
        {
            // Moves both CurrentPoint and the form fields. The strings are formatted by
            // interpolation, so validation and submit later parse these values back.
            CurrentPoint.Latitude = coordinate.Latitude;
            CurrentPoint.Longitude = coordinate.Longitude;

            pageModel.ElectricDetailEntity.Latitude = $"{coordinate.Latitude}";
            pageModel.ElectricDetailEntity.Longitude = $"{coordinate.Longitude}";
        }
    }
}
