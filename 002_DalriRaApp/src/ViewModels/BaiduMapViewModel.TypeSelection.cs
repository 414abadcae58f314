/*
 * Handles the user's choice of a point type on the map page. It removes any detail panel already
 * shown, records the chosen type and a reference point in mapPageModel, checks the position, then
 * attaches and fades in the panel for that type. A transformer choice takes its own path: it first
 * requires a tower that can host one, then opens the transformer panel in single-point mode. Every
 * other type branches on mapPageModel.Locationstyle, which decides the parent-source level, the
 * positioning helper, the detail mode and what happens to the compass afterwards.
 * IsTypeSelectedHandleFinished is set on each return once an IBItem has been received.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using DalriRa.App.BnsCommand;
using DalriRa.App.CommonUtils;
using DalriRa.App.Constant;
using DalriRa.App.Models;
using DalriRa.App.UIControlViews;
using DalriRa.App.Utils;
using Xamarin.Forms.CaltadexMap;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace DalriRa.App.ViewModels
{
    public partial class BaiduMapViewModel : MapBaseViewModel
    {
        /// <summary>
        /// This is async void, so callers cannot await it. IsTypeSelectedHandleFinished is what
        /// signals completion, including after the panel's FadeIn has finished. If param is not an
        /// IBItem, the method does nothing and leaves that flag untouched.
        /// </summary>
        public async void TypeSelectedHandle(object param)
        {
            IBItem item = param as IBItem;
            if (item != null)
            {
                // Removes whichever of the nine type panels are currently children of parentView,
                // so that only the panel for the newly chosen type ends up attached.
                if (bMapPage.parentView.Children.Count > 0)
                {
                    if (bMapPage.parentView.Children.Contains(bMapPage.lazyCablePanelView.Value))
                    {
                        bMapPage.parentView.Children.Remove(bMapPage.lazyCablePanelView.Value);
                    }
                    if (bMapPage.parentView.Children.Contains(bMapPage.lazyCornerPanelView.Value))
                    {
                        bMapPage.parentView.Children.Remove(bMapPage.lazyCornerPanelView.Value);
                    }
                    if (bMapPage.parentView.Children.Contains(bMapPage.lazyElectricPanelView.Value))
                    {
                        bMapPage.parentView.Children.Remove(bMapPage.lazyElectricPanelView.Value);
                    }
                    if (bMapPage.parentView.Children.Contains(bMapPage.lazyFeaturePanelView.Value))
                    {
                        bMapPage.parentView.Children.Remove(bMapPage.lazyFeaturePanelView.Value);
                    }
                    if (bMapPage.parentView.Children.Contains(bMapPage.lazyHousePanelView.Value))
                    {
                        bMapPage.parentView.Children.Remove(bMapPage.lazyHousePanelView.Value);
                    }
                    if (bMapPage.parentView.Children.Contains(bMapPage.lazyLowCrossarmPanelView.Value))
                    {
                        bMapPage.parentView.Children.Remove(bMapPage.lazyLowCrossarmPanelView.Value);
                    }
                    if (bMapPage.parentView.Children.Contains(bMapPage.lazyRodPanelView.Value))
                    {
                        bMapPage.parentView.Children.Remove(bMapPage.lazyRodPanelView.Value);
                    }
                    if (bMapPage.parentView.Children.Contains(bMapPage.lazySubstationPanelView.Value))
                    {
                        bMapPage.parentView.Children.Remove(bMapPage.lazySubstationPanelView.Value);
                    }
                    if (bMapPage.parentView.Children.Contains(bMapPage.lazyTransformerPanelView.Value))
                    {
                        bMapPage.parentView.Children.Remove(bMapPage.lazyTransformerPanelView.Value);
                    }
                }
                // Transformer selection ignores Locationstyle entirely. It never runs the
                // duplicate-point checks or the compass-orientation step of the other path.
                if (item.Value == "transformer") //台区台变的特殊流程
                {
                    //之前判断是否存在塔型，此处所以插入台变就有塔型
                    //首先判断其是否超出线路范围外
                    var refMode = mapPageModel.IsReformSurveyMode ? 1 : 0; //是否是中压改造模式
                    // refMode is 1 in reform-survey mode and 0 otherwise. The same value is
                    // written to the new point's ReformFlag below, so the tower lookup and the
                    // point agree on mode.
                    var bgDicDic = _transformerBll.InitEnableSideTowerPickerSource(bMapPage.ZoneInfoParamIn.SurveyId,
                        refMode);
                    // Entries keyed "0" are not counted. If the list holds only such entries, or
                    // is empty, a toast is shown and the method stops before any model state is
                    // changed.
                    if (bgDicDic.FindAll(x => x.Key != "0").Count == 0)
                    {
                        AlertUtils.DisplayAlert(new DisplayToastOptionModel("暂无可插入台变的杆塔信息"));
                        IsTypeSelectedHandleFinished = true;
                        return;
                    }
                    // The reference point is the id that GetIdOfMaxCode picks from the keys of the
                    // level-2 parent source.
                    var parentSource = UpdateParentSource(2);
                    var numbers = parentSource.Select(x => x.Key).ToList();
                    mapPageModel.PointType = item.Value;
                    mapPageModel.RefPointType = _pointBll.GetIdOfMaxCode(numbers);
                    StopCompassHandle(true); //关闭罗盘
                    // Each selection creates a new PointInfo with a fresh GUID in "N" format (32
                    // hex digits, no hyphens), replacing any previous CurrentPoint.
                    CurrentPoint = new PointInfo
                    {
                        Id = Guid.NewGuid().ToString("N"),
                        SurveyId = bMapPage.ZoneInfoParamIn.SurveyId,
                        Type = item.Value,
                        ReformFlag =
                            mapPageModel.IsReformSurveyMode ? 1 : 0 //是中压改造模式则传1,否则传0默认0
                    };
                    // canClick is cleared before the panel opens. This path does not set it back.
                    canClick = false;
                    var pointDetailType = PointDetailTypeEnum.SinglePointMode;
                    // The second AttachView argument is always false here, whereas the other path
                    // passes true only for tzLocation.
                    AttachView(bMapPage.lazyTransformerPanelView.Value, false);
                    bMapPage.lazyTransformerPanelView.Value.Prepare(null,
                        null,
                        null, pointDetailType);
                    await bMapPage.lazyTransformerPanelView.Value.FadeIn();
                }
                else
                {
                    // Both stay null unless Locationstyle matches one of the five cases below.
                    // pullDondonwSourceItem is filled only for fdLocation and sxLocation.
                    List<PullDownListEntity> parentSources = null;
                    PullDownListEntity pullDondonwSourceItem = null;
                    var locationstyle = mapPageModel.Locationstyle;
                    // Each case records the type and picks the reference point from a parent
                    // source. The level is 2 for ydLocation, lpLocation and tzLocation, 3 for
                    // fdLocation and 1 for sxLocation. Only tzLocation writes AddPointType and
                    // AddRefPointType instead of PointType and RefPointType, and sets
                    // isAddByLongClicked to true.
                    switch (locationstyle)
                    {
                        case "ydLocation":
                        case "lpLocation":
                            mapPageModel.PointType = item.Value;
                            bMapPage.isAddByLongClicked = false;
                            parentSources = UpdateParentSource(2);
                            var numbers1 = parentSources.Select(x => x.Key).ToList();
                            mapPageModel.RefPointType = _pointBll.GetIdOfMaxCode(numbers1);
                            break;
                        case "tzLocation":
                            mapPageModel.AddPointType = item.Value;
                            bMapPage.isAddByLongClicked = true;
                            parentSources = UpdateParentSource(2);
                            var numbers2 = parentSources.Select(x => x.Key).ToList();
                            mapPageModel.AddRefPointType = _pointBll.GetIdOfMaxCode(numbers2);
                            break;
                        case "fdLocation":
                            mapPageModel.PointType = item.Value;
                            bMapPage.isAddByLongClicked = false;
                            parentSources = UpdateParentSource(3);
                            var numbers3 = parentSources.Select(x => x.Key).ToList();
                            mapPageModel.RefPointType = _pointBll.GetIdOfMaxCode(numbers3);
                            // Keeps the source entry whose key equals the chosen reference id.
                            // FirstOrDefault yields null when no entry matches, which the
                            // positioning switch below turns into an abort.
                            pullDondonwSourceItem = parentSources.FirstOrDefault(x => x.Key == mapPageModel.RefPointType);
                            break;
                        case "sxLocation":
                            mapPageModel.PointType = item.Value;
                            bMapPage.isAddByLongClicked = false;
                            parentSources = UpdateParentSource(1);
                            var numbers4 = parentSources.Select(x => x.Key).ToList();
                            mapPageModel.RefPointType = _pointBll.GetIdOfMaxCode(numbers4);
                            pullDondonwSourceItem = parentSources.FirstOrDefault(x => x.Key == mapPageModel.RefPointType);
                            break;
                    }

                    // A Locationstyle outside the five handled values leaves parentSources null.
                    // The method then ends here without opening a panel.
                    if (parentSources == null)
                    {
                        IsTypeSelectedHandleFinished = true;
                        return;
                    }

                    
                    PointDetailTypeEnum pointDetailType = PointDetailTypeEnum.SinglePointMode;

                    if (string.IsNullOrEmpty(mapPageModel.Locationstyle))
                    {
                        IsTypeSelectedHandleFinished = true;
                        return;
                    }
                    switch (mapPageModel.Locationstyle)
                    {
                        case "ydLocation":
                        case "tzLocation":
                            StopCompassHandle(true);
                            // ydLocation and tzLocation share the same positioning helper. The
                            // overlap check below reads CurrentPoint after this call.
                            YDLocationForSimple(item.Value,mapPageModel.Locationstyle);
                            //判断点坐标是否存在点位库避免重叠，存在则提示
                            var pointInfos =
                                _pointBll.GetPointInfoByLatLng(CurrentPoint.SurveyId, CurrentPoint, CurrentPoint.ReformFlag);
                            if (pointInfos != null && (pointInfos.Count > 0))
                            {
                                AlertUtils.DisplayAlert(new DisplayToastOptionModel("当前位置已存在点位，请勿重复打点"));
                                canClick = true;
                                IsTypeSelectedHandleFinished = true;
                                return;
                            }
                            else
                            {
                                // In sync survey mode, the same spot is checked again with reform
                                // flag 0. A point found there also blocks placement, even when the
                                // first check found nothing.
                                if (IsSyncSurvey)
                                {
                                    //如果是同步模式,需判断新建界面是否同时存在该点位
                                    var pointsToSelectedLine =
                                        _pointBll.GetPointInfoByLatLng(CurrentPoint.SurveyId, CurrentPoint, 0);
                                    if (pointsToSelectedLine != null && (pointsToSelectedLine.Count > 0))
                                    {
                                        AlertUtils.DisplayAlert(new DisplayToastOptionModel("新建界面该位置已存在点位，无法同步，请重新定点"));
                                        canClick = true;
                                        IsTypeSelectedHandleFinished = true;
                                        return;
                                    }
                                }
                            }
                            pointDetailType = PointDetailTypeEnum.SinglePointMode;//孤立点位
                            break;
                        case "fdLocation":
                            StopCompassHandle(true);
                            // A missing entry, a null key or the key "0" means there is no usable
                            // connection point. The method stops without moving the point or
                            // opening a panel.
                            if (pullDondonwSourceItem == null || pullDondonwSourceItem.Key == null || pullDondonwSourceItem.Key == "0")
                            {
                               AlertUtils.DisplayAlert(new DisplayToastOptionModel("无可用连接点，无法进行定位"));
                                IsTypeSelectedHandleFinished = true;
                                return;
                            }
                            // fdLocation and sxLocation differ only in their positioning helper.
                            // Both switch the panel to SXAndFDMode and call SetupCoord with the
                            // same connection entry.
                            FDLocationForSimple(item.Value, pullDondonwSourceItem);
                            pointDetailType = PointDetailTypeEnum.SXAndFDMode;
                            SetupCoord(item.Value,pullDondonwSourceItem);
                            break; 
                        case "sxLocation":
                            StopCompassHandle(true);
                            if (pullDondonwSourceItem == null || pullDondonwSourceItem.Key == null || pullDondonwSourceItem.Key == "0")
                            {
                               AlertUtils.DisplayAlert(new DisplayToastOptionModel("无可用连接点，无法进行定位"));
                                IsTypeSelectedHandleFinished = true;
                                return;
                            }
                            SXLocationForSimple(item.Value, pullDondonwSourceItem);
                            pointDetailType = PointDetailTypeEnum.SXAndFDMode;
                            SetupCoord(item.Value,pullDondonwSourceItem);
                            break;
                        case "lpLocation":  //通过罗盘定位时的孤立点位
                            bMapPage.MapView.Circles.Clear();
                            // Existing circles are cleared first. Text that does not parse as a
                            // number falls back to 0 through TryParse under the current culture:
                            // for example, "12.5" gives 12.5 and "abc" gives 0.
                            LPLocationForSimple(item.Value, double.TryParse(mapPageModel.EntryDJText, out var djvalue) ? djvalue : 0);
                            pointDetailType = PointDetailTypeEnum.SinglePointMode;
                            break;
                    }
                    // Opens the panel matching the type. AttachView's second argument is true only
                    // when Locationstyle is tzLocation. A type not listed here opens no panel, but
                    // the compass step and the finished flag still run.
                    switch (item.Value)
                    {
                        case "rod":
                            AttachView(bMapPage.lazyRodPanelView.Value, "tzLocation".Equals(mapPageModel.Locationstyle));
                            bMapPage.lazyRodPanelView.Value.Prepare(pointDetailType);
                            await bMapPage.lazyRodPanelView.Value.FadeIn();
                            break;
                        case "house":
                            AttachView(bMapPage.lazyHousePanelView.Value, "tzLocation".Equals(mapPageModel.Locationstyle));
                            bMapPage.lazyHousePanelView.Value.Prepare(pointDetailType);
                            await bMapPage.lazyHousePanelView.Value.FadeIn();
                            break;
                        case "cable":
                            AttachView(bMapPage.lazyCablePanelView.Value, "tzLocation".Equals(mapPageModel.Locationstyle));
                            bMapPage.lazyCablePanelView.Value.Prepare(pointDetailType);
                            await bMapPage.lazyCablePanelView.Value.FadeIn();
                            break;
                        case "electric":
                            AttachView(bMapPage.lazyElectricPanelView.Value, "tzLocation".Equals(mapPageModel.Locationstyle));
                            bMapPage.lazyElectricPanelView.Value.Prepare(pointDetailType);
                            await bMapPage.lazyElectricPanelView.Value.FadeIn();
                            break;
                        case "lowCrossarm":
                            AttachView(bMapPage.lazyLowCrossarmPanelView.Value, "tzLocation".Equals(mapPageModel.Locationstyle));
                            bMapPage.lazyLowCrossarmPanelView.Value.Prepare(pointDetailType);
                            await bMapPage.lazyLowCrossarmPanelView.Value.FadeIn();
                            break;
                        case "feature":
                            AttachView(bMapPage.lazyFeaturePanelView.Value, "tzLocation".Equals(mapPageModel.Locationstyle));
                            bMapPage.lazyFeaturePanelView.Value.Prepare(pointDetailType);
                            await bMapPage.lazyFeaturePanelView.Value.FadeIn();
                            break;
                        case "substation":
                            AttachView(bMapPage.lazySubstationPanelView.Value, "tzLocation".Equals(mapPageModel.Locationstyle));
                            bMapPage.lazySubstationPanelView.Value.Prepare(pointDetailType);
                            await bMapPage.lazySubstationPanelView.Value.FadeIn();
                            break;
                        case "corner":
                            AttachView(bMapPage.lazyCornerPanelView.Value, "tzLocation".Equals(mapPageModel.Locationstyle));
                            bMapPage.lazyCornerPanelView.Value.Prepare(pointDetailType);
                            await bMapPage.lazyCornerPanelView.Value.FadeIn();
                            break;
                    }

                    // Runs after the panel has faded in. For lpLocation it switches the compass
                    // image and calls ToggleOrientationSensor with the simple-mode handler; the
                    // other four styles stop the compass instead.
                    var circleToStop = mapPageModel.Locationstyle;
                    switch (circleToStop)
                    {
                        case "lpLocation":
                            bMapPage.ChangeCompassImage(true);
                            OrientationSensorUtils.GetInstance().ToggleOrientationSensor(OrientationSensorValueChangedForSimple);
                            break;
                        case "ydLocation":
                        case "tzLocation":
                        case "fdLocation":
                        case "sxLocation":
                            StopCompassHandle(true);
                            break;
                    }
                }
                // Reached once either the transformer path or the regular path has finished
                // without an early return.
                IsTypeSelectedHandleFinished = true;
            }
        }    
    }
}
