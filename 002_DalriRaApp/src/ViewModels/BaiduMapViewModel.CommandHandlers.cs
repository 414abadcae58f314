/*
 * Handles the map page's command actions: locating the device, inserting a transformer between two
 * towers, zooming, confirming or discarding a placed point, opening point detail pages, and
 * deleting points together with what hangs off them. The handlers share view-model state:
 * CurrentPoint, LastPoint, mapPageModel, and the canClick flag that blocks repeat taps. Slide-up
 * panels on bMapPage are lazily created. On first use each is added to parentView just below its
 * bottom edge, shown by translating it up by its height plus BottomOffset, and hidden again with
 * TranslateTo(0, 0). Confirm handlers fill CurrentPoint or a detail page before pushing it.
 * Deletion changes the stored records first, then raises MapEvents so the drawn pins, texts,
 * images and polylines follow. It records an undo command unless the deletion came from the point
 * list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.CaltadexMap;
using DalriRa.App.Constant;
using DalriRa.App.Utils;
using DalriRa.App.BLL;
using DalriRa.App.Events;
using DalriRa.App.Models;
using DalriRa.App.FormViews;
using DalriRa.App.BnsCommand;
using DalriRa.App.Log;
using DalriRa.App.CommonUtils;

namespace DalriRa.App.ViewModels
{
    public partial class BaiduMapViewModel : MapBaseViewModel
    {
        #region 定位
        /// <summary>
        /// Runs as async void, so any exception, including one after an await, is caught and logged
        /// below rather than reaching the caller. The device check, the GPS switch and the optional
        /// weak-signal confirmation each return early, before the location service is started.
        /// </summary>
        private async void LocationHandle(object param)
        {
            InitialPageClick();
            // Reset before any early return, so even an abandoned locate attempt clears it.
            isClickedConfirm = false;
            try
            {
                bool result = await CheckDevice();
                if (!result) return;

                if (!AppNatureProxy.GetInstance().IsOpenGPS())
                {
                    await Application.Current.MainPage.DisplayAlert("提示", "GPS未打开，请打开GPS服务！", "确定");
                    return;
                }

                if (bMapPage.noGPS)
                {
                    bool gpsWarn = await Application.Current.MainPage.DisplayAlert("警告", "当前GPS信号误差较大，是否继续定位？", "确定", "取消");
                    if (!gpsWarn)
                    {
                        return;
                    }
                }

                bMapPage.isAddByLongClicked = false;

                //开启定位
                bMapPage.MapView.LocationService.Start();
                //地图拖动时不能移动定位气泡和定位图标
                bMapPage.CanNotUpdatePinAndCircleLocation = false;

                // The panel is added to the layout once, at x 0 and y equal to the parent height
                // plus BottomOffset, so it starts off-screen; later calls reuse the same instance.
                if (!bMapPage.lazyLocationView.IsValueCreated)
                {
                    bMapPage.parentView.Children.Add(bMapPage.lazyLocationView.Value,
                    Constraint.RelativeToParent((layoutView) =>
                   {
                       return 0;
                   }),
                   Constraint.RelativeToParent((layoutView) =>
                   {
                       return bMapPage.parentView.Height + bMapPage.BottomOffset;
                   })
                    );
                }

                // The panel height is read before the slide. The first time the panel opens the
                // height may still be unmeasured (0 or -1), so the panel is measured against the
                // parent width instead.
                var height = bMapPage.lazyLocationView.Value.Height;
                if (height <= 0)
                    height = bMapPage.lazyLocationView.Value.Measure(bMapPage.parentView.Width, double.PositiveInfinity).Request.Height;

                // Raised above the map so the slide-in is drawn on top.
                bMapPage.parentView?.RaiseChild(bMapPage.lazyLocationView.Value);

                // Translating by -(height + BottomOffset) puts the panel's bottom flush with the
                // parent's bottom: parent 800, offset 20, panel 300 starts at y 820 and ends with
                // its top at 500.
                await bMapPage.lazyLocationView.Value.TranslateTo(0, -height - bMapPage.BottomOffset, 50);

                //设置地图大小
                bMapPage.MapView.HeightRequest = AppNatureProxy.GetInstance().GetContentHeight() - 300;

                //定位光标始终在中间
                bMapPage.MapView.Center = new Coordinate(bMapPage.localPosition.Latitude, bMapPage.localPosition.Longitude);
                // centerPin is null-checked here, but centerCircle is written directly.
                if (bMapPage.centerPin != null)
                    bMapPage.centerPin.Coordinate = bMapPage.MapView.Center;
                bMapPage.centerCircle.Coordinate = bMapPage.MapView.Center;
                // Called with 1.0, the same value ZoomInHandle passes at zoom level 20.
                PileCodeIsVisible(1.0f);

                // Refreshes the connection-point picker for the current location style before the
                // distance is worked out.
                SelectLoactionStyle();
                // The compass distance label is only recomputed when IsAutoCalculate holds for
                // this point type and style; otherwise its previous text stays.
                if (UtilsForViewModels.IsAutoCalculate(mapPageModel.PointType, mapPageModel.Locationstyle))
                {
                    mapPageModel.LabelDJText = CalculateDistanceForCompass(bMapPage.localPosition);
                }
            }
            catch (Exception ex)
            {
                string msg = "method:LocationHandle, details:ex:" + ex.Message;
                Logger.Logger_Error(new Exception(msg, ex));
            }

        }
        #endregion

        /// <summary>
        /// Unlike the locate and confirm handlers, this one is not gated by canClick. The flag
        /// passed to the lookup is 1 in reform survey mode and 0 otherwise.
        /// </summary>
        private void AddTransHandle(object param)
        {
            InitialPageClick();

            int ablishFlag = mapPageModel.IsReformSurveyMode ? 1 : 0;
            List<PullDownListEntity> transformerList = _transformerBll.InitEnableSideTowerPickerSource(bMapPage.ZoneInfoParamIn.SurveyId, ablishFlag);
            //没有可插入台变的杆塔时
            if (transformerList == null || transformerList.FindAll(x => x.Key != "0").Count == 0)
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("暂无可插入台变的杆塔信息", false));
            }
            else
            {
                // Main-tower choices drop the "0" placeholder, and side-tower choices drop the
                // selected main tower so one tower cannot fill both roles. With keys {0, A, B} and
                // main A, the main list is {A, B} and the side list is {0, B}.
                mapPageModel.ZGPickerSource = transformerList.FindAll(x => x.Key != "0");
                mapPageModel.FGPickerSource = transformerList.FindAll(x => x.Key != mapPageModel.AddTransMainRod);
                // Earlier selections survive only if their keys are still in the new lists;
                // otherwise the checks below show "请选择" and clear the key.
                mapPageModel.AddTransMainRodVaule = mapPageModel.ZGPickerSource?.FirstOrDefault(x => x.Key == mapPageModel.AddTransMainRod)?.Value;
                mapPageModel.AddTransSideRodVaule = mapPageModel.FGPickerSource?.FirstOrDefault(x => x.Key == mapPageModel.AddTransSideRod)?.Value;
                if (mapPageModel.AddTransMainRodVaule == null)
                {
                    mapPageModel.AddTransMainRodVaule = "请选择";
                    mapPageModel.AddTransMainRod = null;
                }
                if (mapPageModel.AddTransSideRodVaule == null)
                {
                    mapPageModel.AddTransSideRodVaule = "请选择";
                    mapPageModel.AddTransSideRod = null;
                }
                // The panel work is queued on the main thread, so the label clearing below can run
                // before the panel has slid in.
                Device.BeginInvokeOnMainThread(async () =>
                {
                    if (!bMapPage.lazyAddTransView.IsValueCreated)
                    {
                        bMapPage.parentView.Children.Add(bMapPage.lazyAddTransView.Value,
                            Constraint.RelativeToParent((layoutView) => 0),
                            Constraint.RelativeToParent((layoutView) => bMapPage.parentView.Height + bMapPage.BottomOffset)
                        );
                    }

                    bMapPage.parentView?.RaiseChild(bMapPage.lazyAddTransView.Value);

                    // Uses the panel's current Height directly, with no measuring fallback, unlike
                    // the location panel.
                    await bMapPage.lazyAddTransView.Value.TranslateTo(0, -bMapPage.lazyAddTransView.Value.Height - bMapPage.BottomOffset, 50);
                    //设置地图大小
                    bMapPage.MapView.HeightRequest = AppNatureProxy.GetInstance().GetContentHeight() - bMapPage.lazyAddTransView.Value.Height - 50;
                });

                // A distance only makes sense with both towers chosen, so the label is emptied
                // when either is missing.
                if (string.IsNullOrEmpty(mapPageModel.AddTransMainRod) || string.IsNullOrEmpty(mapPageModel.AddTransSideRod))
                {
                    mapPageModel.LabelDJText = "";
                }
            }
        }

        /// <summary>
        /// 新建台变取消事件
        /// </summary>
        public async void CancelAddTransHandle(object param)
        {
            // The map is given back its height (content height minus 50) before the panel slides
            // back to its off-screen start at translation 0.
            bMapPage.MapView.HeightRequest = AppNatureProxy.GetInstance().GetContentHeight() - 50;
            await bMapPage.lazyAddTransView.Value.TranslateTo(0, 0, 50);
        }

        /// <summary>
        /// 新建台变确认事件
        /// </summary>
        private void SureAddTransHandle(object param)
        {
            // The main tower is required, but the side tower may stay null.
            if (!canClick) return;
            try
            {
                if (mapPageModel == null) return;
                if (string.IsNullOrEmpty(mapPageModel.AddTransMainRod))
                {
                    AppNatureProxy.GetInstance().ToastShow("主杆编号不能为空", false);
                    return;
                }

                mapPageModel.IsCanFocused = false;

                // A fresh 32-character hex id ("N" format) is assigned; no latitude or longitude
                // is set on this point here.
                CurrentPoint = new PointInfo { Id = Guid.NewGuid().ToString("N"), Type = "transformer",
                    SurveyId = bMapPage.ZoneInfoParamIn.SurveyId, ReformFlag = mapPageModel.IsReformSurveyMode ? 1 : 0};

                var transformerDetailPage = BeanFactory.Instance().GetBean<TransformerDetailPage>(typeof(TransformerDetailPage));
                transformerDetailPage.mainTowerId = mapPageModel.AddTransMainRod;
                transformerDetailPage.sideTowerId = mapPageModel.AddTransSideRod;
                transformerDetailPage.distance = mapPageModel.LabelDJText;
                transformerDetailPage.PointDetailTypeEnum = PointDetailTypeEnum.SinglePointMode;
                // Sync is requested only when the sync switch and reform mode are both on.
                transformerDetailPage.IsSyncSurvey = mapPageModel.IsOpenSyncSurvey && mapPageModel.IsReformSurveyMode ? true : false;

                // CancelAddTransHandle is async void, so the panel's slide-out is started but not
                // awaited before the push.
                CancelAddTransHandle(null);
                Push(transformerDetailPage, true);
            }
            catch (Exception ex)
            {
                string msg = $"method:SureAddTransHandle, details:curPoint:{CurrentPoint.Id}, ex:{ex.Message}";
                Logger.Logger_Error(new Exception(msg, ex));
            }
        }

        /// <summary>
        /// Returns a new PointInfo each call, holding the device position, survey id and reform
        /// flag; Id and Type are left unset.
        /// </summary>
        public PointInfo GetCurrentPoint()
        {
            PointInfo point = new PointInfo();
            point.Latitude = this.bMapPage.localPosition.Latitude;
            point.Longitude = this.bMapPage.localPosition.Longitude;
            point.SurveyId = bMapPage.ZoneInfoParamIn.SurveyId;
            point.ReformFlag = this.mapPageModel.IsReformSurveyMode ? 1 : 0;
            return point;
        }

        /// <summary>
        /// Rebuilds the connection-point picker for mapPageModel.Locationstyle, picks a default
        /// entry through _pointBll.GetIdOfMaxCode, and sets the text shown for it.
        /// </summary>
        private void SelectLoactionStyle()
        {
            var entities = mapPageModel.CkdPinkerSource;
            if (mapPageModel.Locationstyle != null)
            {
                // Only "lpLocation" also switches the compass image, toggles the orientation
                // sensor and clears the map circles.
                if (mapPageModel.Locationstyle == "lpLocation")
                {
                    bMapPage.ChangeCompassImage(true);
                    OrientationSensorUtils.GetInstance().ToggleOrientationSensor(OrientationSensorValueChanged);
                    bMapPage.MapView.Circles.Clear();

                }

                // Any style other than "fdLocation" and "sxLocation", "lpLocation" included, falls
                // into the default branch and uses EmptyPoint priority.
                switch (mapPageModel.Locationstyle)
                {
                    case "fdLocation":  //负点---3
                        entities = UpdateParentSource((int)PointTypePriorityEnum.NegtivePoint);
                        break;
                    case "sxLocation"://实心---1
                        entities = UpdateParentSource((int)PointTypePriorityEnum.SolidPoint);
                        break;
                    default://空心和拐弯点和锚点---2
                        entities = UpdateParentSource((int)PointTypePriorityEnum.EmptyPoint);
                        break;
                }

                // The default connection point is the id that GetIdOfMaxCode picks from all keys
                // in the rebuilt list; its display text is then looked up in the same list.
                List<string> sources = entities.Select(x => x.Key)?.ToList();
                mapPageModel.RefPointType = this._pointBll.GetIdOfMaxCode(sources);

                mapPageModel.CkdPinkerSource = entities;
                mapPageModel.LocationRisePointTypeVaule = mapPageModel.CkdPinkerSource?.FirstOrDefault(X => X.Key == mapPageModel.RefPointType)?.Value;

            }
            else
            {
                // With no style, the list holds only the "无" entry keyed "0", while RefPointType
                // is empty. The lookup therefore finds nothing, and the fallback below shows
                // "请选择".
                List<PullDownListEntity> pullDownEntity = new List<PullDownListEntity>
                {
                    new PullDownListEntity
                    {
                        Key = "0",
                        RodType = "0",
                        Value = "无"
                    }
                };
                mapPageModel.RefPointType = string.Empty;
                mapPageModel.CkdPinkerSource = pullDownEntity;
                mapPageModel.LocationRisePointTypeVaule = mapPageModel.CkdPinkerSource?.FirstOrDefault(X => X.Key == mapPageModel.RefPointType)?.Value;
            }

            // Covers both a missing style and a default id not found in the list.
            if (mapPageModel.LocationRisePointTypeVaule == null)
                mapPageModel.LocationRisePointTypeVaule = "请选择";
        }

        #region 地图大小按钮点击事件
        /// <summary>
        /// 地图放大按钮点击事件
        /// </summary>
        private void ZoomInHandle(object param)
        {
            // Increments only while the level is at most 19, so whole-number steps stop at 20. The
            // value passed on is the level minus 19: 20 gives 1, 18 gives -1.
            if (bMapPage.MapView.ZoomLevel <= 19.0f)
            {
                bMapPage.MapView.ZoomLevel++;
            }

            float oldAnchorY = bMapPage.MapView.ZoomLevel - 19;
            PileCodeIsVisible(oldAnchorY);
        }

        /// <summary>
        /// 地图缩小按钮点击事件
        /// </summary>
        private void ZoomOutHandle(object param)
        {
            // Decrements only above 3, so whole-number steps stop at 3, where the value passed on
            // is -16.
            if (bMapPage.MapView.ZoomLevel > 3.0f)
            {
                bMapPage.MapView.ZoomLevel--;
            }

            float oldAnchorY = bMapPage.MapView.ZoomLevel - 19;
            PileCodeIsVisible(oldAnchorY);
        }
        #endregion

        #region 地图添加点按钮点击事件

        #region 放弃地图拖动打点
        /// <summary>
        /// The slide-back is started without awaiting, and the panel is removed from the parent
        /// straight after.
        /// </summary>
        public void DeleteNullPointHandle(object param)
        {
            //关闭 添加杆塔
            bMapPage.lazyAddPinView.Value.TranslateTo(0, 0, 50);
            bMapPage.parentView.Children.Remove(bMapPage.lazyAddPinView.Value);
            if (CurrentPoint == null) return;

            // A pin is looked up by CurrentPoint.Id and its removal raised only outside drag mode;
            // if no pin matches, null is passed on.
            if (!mapPageModel.IsShowMapDragModel)
            {
                Pin pin = bMapPage.MapView.Pins.FirstOrDefault(x => x.Info?.Id == CurrentPoint.Id);
                MapEvents.RaiseRemovePinEventHandler(pin);
            }
        }
        #endregion

        #region 弹出页面以关闭
        public void CloseMarkerHandle(object param)
        {
            HideView();
        }
        #endregion

        #region 确认地图打点
        /// <summary>
        /// Validation comes first. A point type is required. "corner" rejects connection point "0".
        /// Every type except "feature" needs a non-empty connection point, so a "feature" with none
        /// is accepted.
        /// </summary>
        private void SurveyHandle(object param)
        {
            if (!canClick) return;
            try
            {
                //判断输入的连接点和电杆类型是否匹配
                if (string.IsNullOrEmpty(mapPageModel.AddPointType))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel("请选择点位类型", false));
                    return;
                }

                if ((mapPageModel.AddPointType.Equals("corner") && mapPageModel.AddRefPointType == "0") ||
                    (!mapPageModel.AddPointType.Equals("feature") && string.IsNullOrEmpty(mapPageModel.AddRefPointType)))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel("连接点不能为空", false));
                    return;
                }


                // In drag mode, a new point is created at the map centre; otherwise the
                // CurrentPoint already set on the view model is used.
                if (mapPageModel.IsShowMapDragModel)//只有地图显示拖动模式的点才会新增经纬度
                {
                    CurrentPoint = new PointInfo()
                    {
                        Id = Guid.NewGuid().ToString("N"),
                        Latitude = bMapPage.MapView.Center.Latitude,
                        Longitude = bMapPage.MapView.Center.Longitude,
                        SurveyId = bMapPage.ZoneInfoParamIn.SurveyId,
                        ReformFlag = mapPageModel.IsReformSurveyMode ? 1 : 0
                    };
                }

                #region 新增校验经纬度点是否存在
                // Refuses a second point at the same coordinates within the current mode's reform
                // flag; with sync on, the normal layer is checked too.
                List<PointInfo> points = _pointBll.GetPointInfoByLatLng(CurrentPoint.SurveyId, CurrentPoint, CurrentPoint.ReformFlag);
                if (points != null && points.Count > 0)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel("当前位置已存在点位，请勿重复打点", false));
                    return;
                }

                if (IsSyncSurvey)
                {
                    points = _pointBll.GetPointInfoByLatLng(CurrentPoint.SurveyId, CurrentPoint, (int)ReformFlagEnum.Normal);
                    if (points != null && points.Count > 0)
                    {
                        AlertUtils.DisplayAlert(new DisplayToastOptionModel("新建界面该位置已存在点位，无法同步，请重新定点", false));
                        return;
                    }
                }

                #endregion

                // canClick is held false around the page push and restored afterwards, and again
                // in the catch.
                canClick = false;
                CurrentPoint.Type = mapPageModel.AddPointType;
                // Closes the add panel and, outside drag mode, removes the temporary pin before
                // the detail page opens.
                DeleteNullPointHandle(null);
                PushPageForPinType(PointDetailTypeEnum.SinglePointMode, mapPageModel.AddRefPointType);
                canClick = true;
            }
            catch (Exception ex)
            {
                canClick = true;
                string msg = $"method:SurveyHandle, details:curPointId:{CurrentPoint.Id}, ex:{ex.Message}";
                Logger.Logger_Error(new Exception(msg, ex));
            }
        }

        /// <summary>
        /// 查看按钮点击事件
        /// </summary>
        private void ViewHandle(object param)
        {
            // Viewing and editing share one path; whether the page can edit is decided there from
            // SurveyEnable.
            EditHandle(param);
        }
        #endregion

        #region 编辑和删除按钮点击事件

        /// <summary>
        /// 编辑按钮点击事件
        /// </summary>
        private void EditHandle(object param)
        {
            // Blocks a second tap while the detail page is being pushed.
            if (!canClick) return;
            canClick = false;
            try
            {
                if (PointInfo.IsEmpty(CurrentPoint)) return;

                //如果是从图层加载的或者线路编辑，则只能展示数据，不能编辑数据
                PointDetailTypeEnum id = bMapPage.ZoneInfoParamIn.SurveyEnable ? PointDetailTypeEnum.SinglePointMode : PointDetailTypeEnum.DetailsMode;
                //如果是台变，则进入编辑界面时做下主杆选项置灰处理
                if (CurrentPoint.Type == "transformer")
                {
                    // For transformers, the tower ids and distance come from the stored
                    // PointSurvey, not from the add-panel pickers that SureAddTransHandle reads.
                    mapPageModel.IsCanFocused = false;

                    var transformerDetailPage = BeanFactory.Instance().GetBean<TransformerDetailPage>(typeof(TransformerDetailPage));
                    transformerDetailPage.mainTowerId = mapPageModel.PointSurvey.MainTowerId;
                    transformerDetailPage.sideTowerId = mapPageModel.PointSurvey.SideTowerId;
                    transformerDetailPage.distance = mapPageModel.PointSurvey.Distance;
                    transformerDetailPage.PointDetailTypeEnum = id;
                    Push(transformerDetailPage, true);

                    bMapPage.lazyEditPinRiseView.Value?.TranslateTo(0, 0, 50);
                    return;
                }
                // All other point types open through PushPageForPinType with "0" as the
                // connection-point argument.
                PushPageForPinType(id, "0");
                bMapPage.lazyEditPinRiseView.Value?.TranslateTo(0, 0, 50);
            }
            catch (Exception ex)
            {
                canClick = true;
                string msg = $"method:EditHandle, details:curPointId:{CurrentPoint.Id}, ex:{ex.Message}";
                Logger.Logger_Error(new Exception(msg, ex));
            }
        }

        /// <summary>
        /// 删除按钮点击事件
        /// </summary>
        private async void DeleteHandle(object param)
        {
            // Asks for confirmation, because deletion also clears the point's lines; cancelling
            // changes nothing.
            if (!canClick) return;

            if (CurrentPoint == null) return;
            bool res = await Application.Current.MainPage.DisplayAlert("警告", "删除勘察点将会清空点关联的线路，是否删除？", "删除", "取消");
            if (!res) return;

            // A new list is passed because DeleteCurrentPoint appends related ids to the list it
            // receives.
            DeleteCurrentPoint(new List<string>() { CurrentPoint.Id });
            await bMapPage.lazyEditPinRiseView.Value.TranslateTo(0, 0, 50);
        }

        /// <summary>
        /// 删除当前的勘察点
        /// </summary>
        /// <param name="removePointIds">要删除的点ids</param>
        /// <param name="isPointList">是否是删除点列表点的多点</param>
        public void DeleteCurrentPoint(List<string> removePointIds, bool isPointList = false)
        {
            // The order matters. Related corner ids are gathered and segment cell data captured
            // before any record is deleted. Transformer ids are appended only after the extra info
            // is read. The map is redrawn last. The caller's list is mutated.
            try
            {
                // Compares LastPoint with CurrentPoint, not with the ids in the list.
                if (LastPoint != null && CurrentPoint.Id == LastPoint.Id)
                { LastPoint = null; }
                List<Pin> relationPins = _mapBll.GetRelationCornerPinsList(removePointIds, bMapPage.MapView.Pins);
                List<string> cornerPinIds = relationPins?.Select(c => c.Info.Id)?.ToList();
                if (cornerPinIds != null)
                {
                    // Corner pins linked to the deleted points are appended once each, so their
                    // deletions are recorded as well.
                    foreach (string id in cornerPinIds.Where(id => !removePointIds.Contains(id)))
                    {//添加新的关联的拐弯点，因为连接拐弯也需要上传删除数据
                        removePointIds.Add(id);
                    }
                }
                // Captured before the segments are deleted below, because it is needed afterwards
                // to build undo data.
                List<CellModelInfoForSegment> segmentCellModel = _loopBll.GetUnionSegmentId(removePointIds);//记录被删除登高的状态

                _pointBll.DeletePointInfoByIds(removePointIds);
                _pointBll.UpdateUnionPointInfoByDelIds(removePointIds);
                //删除点下关联的接火点
                List<string> delTransforms = DealRelationTransform(removePointIds);

                Dictionary<string, List<string>> dictionary = new Dictionary<string, List<string>>();//台变被删除时，需要记录杆塔关联key
                List<string> transRodIds = new List<string>();
                if (!isPointList)
                {
                    // Only single-point deletes collect the transformer tower ids and fill the
                    // undo dictionary.
                    transRodIds = GetExtraInfoAndSetDic(dictionary, delTransforms, removePointIds, segmentCellModel);
                }
                // Transformers hanging off the deleted points are removed and then added to the id
                // list, so the map events below clear them too.
                _pointBll.DeletePointInfoByIds(delTransforms);
                removePointIds.AddRange(delTransforms);

                //绘制界面更新删除点
                MapEvents.RaiseRemoveRangePinEventHandler(removePointIds);
                MapEvents.RaiseRemoveRangeTextEventHandler(removePointIds);
                MapEvents.RaiseRemoveRangeTextImageEventHandler(removePointIds);
                //更新接火数字大小
                MapEvents.RaiseRemoveRangeTextImageEventHandler(bMapPage.MapView.TextImages.Where(x =>
                   {
                       // Tags of the form "idA_idB" are removed when either end is deleted:
                       // "P1_P2" goes if P2 is deleted. A tag that does not split into exactly two
                       // parts is kept.
                       var ids = x.Tag.ToString().Split(new char[] { '_' });
                       if (ids.Length != 2) return false;
                       return removePointIds.Contains(ids[0]) || removePointIds.Contains(ids[1]);
                   }).ToList());
                bMapPage.UpdateDistanceText();
                //删除点下关联的线段
                _loopBll.DeleteUnionSegments(removePointIds);
                //绘制界面更新删除的线段
                MapEvents.RaiseRemoveRangePolylineEventHandler(removePointIds);

                //修改地图上点的parentId
                var tmpPins = bMapPage.MapView.Pins.Where(x => x.Info != null && removePointIds.Contains(x.Info.Parent));
                // Pins whose parent was deleted are re-parented to "0".
                foreach (Pin pin in tmpPins)
                {
                    pin.Info.Parent = "0";
                }

                // A list deletion cannot be undone. Both undo histories are cleared, and the
                // buttons are refreshed for the current mode's service.
                if (isPointList)//列表点不进行撤销操作
                {
                    normalRevokeService.Reset();
                    reformRevokeService.Reset();
                    IBnsCommandService revokeService = mapPageModel.IsReformSurveyMode ? reformRevokeService : normalRevokeService;
                    UpRedoAndUnRedoMode(revokeService);
                    return;
                }

                List<string> kgParentIds;
                // Deleted transformers are recorded with a null list, after GetExtraInfoAndSetDic
                // has added the other deleted ids.
                foreach (var item in delTransforms)
                {
                    dictionary.Add(item, null);
                }
                kgParentIds = GetUnionIdsBySegmentCellModel(segmentCellModel);
                // The undo command is tagged Light in reform mode and Normal otherwise, and
                // carries the transformer tower ids and the parent ids from the segment cells.
                MapEvents.RaiseSetRevokeCommandEventHandler(dictionary, RecordStateEnum.Delete, 
                    isResetCommand: false, reformFlag: mapPageModel.IsReformSurveyMode ? ReformFlagEnum.Light : ReformFlagEnum.Normal, 
                    isExistence: true, transRodIds, kgParentIds);
            }
            catch (Exception ex)
            {
                string msg = $"method:DeleteHandle, details:pointId:{CurrentPoint.Id} ex:{ex.Message} Delete Current Point Failed";
                Logger.Logger_Error(new Exception(msg, ex));
            }
        }

        /// <summary>
        /// 获取台变需额外处理的属性
        /// </summary>
        /// <param name="dictionary"></param>
        /// <param name="delTransforms">删除的台变点</param>
        /// <param name="removePointIds">删除的所有点</param>
        private List<string> GetExtraInfoAndSetDic(Dictionary<string,List<string>> dictionary, List<string> delTransforms, 
            List<string> removePointIds, List<CellModelInfoForSegment> segmentCellModel)
        {
            // Collects transformer ids, both the cascaded ones and any deleted pin of type
            // "transformer". It also gives every deleted id a dictionary entry. It returns the
            // MAIN_ROD_ID and SUB_ROD_ID values stored for those transformers, not the transformer
            // ids.
            List<string> result = new List<string>();//获取台变的杆塔信息
            result.AddRange(delTransforms);

            foreach (string item in removePointIds)
            {
                // Each deleted id maps to the MainId of every segment cell whose END_ID equals it.
                // For example, cells (END_ID=P2, MainId=S7) and (END_ID=P2, MainId=S9) give P2 →
                // [S7, S9]. When no segment data was captured, the entry is null.
                List<string> kgParentIds = segmentCellModel != null ? segmentCellModel.FindAll(x => x.Key == "END_ID" && x.FormValue == item).Select(y => y.MainId)?.ToList() : null;
                dictionary.Add(item, kgParentIds);
                Pin findPin = bMapPage.MapView.Pins.FirstOrDefault(x => x.Info != null && x.Info.Id == item);
                if (findPin != null && findPin.Info.Type == "transformer")
                    result.Add(item);
            }

            // The tower ids linked to the deleted transformers; these become transRodIds in the
            // undo command.
            List<string> transModels = _pointBll.GetCellModelByPointIds(result).Where(x => x.Key == "MAIN_ROD_ID" || x.Key == "SUB_ROD_ID").Select(y => y.FormValue)?.ToList();
            return transModels;
        }
        #endregion
        #endregion
    }
}
