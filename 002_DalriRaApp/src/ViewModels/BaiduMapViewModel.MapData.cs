#define DEVELOPSWITCH

using DalriRa.App.BLL;
using DalriRa.App.BnsCommand;
using DalriRa.App.CommonUtils;
using DalriRa.App.Constant;
using DalriRa.App.CrossModal;
using DalriRa.App.Events;
using DalriRa.App.FormViews;
using DalriRa.App.Log;
using DalriRa.App.Models;
using DalriRa.App.Utils;
using Xamarin.Forms;
using Xamarin.Forms.CaltadexMap;
using Point = DalriRa.App.Models.PointInfo;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;

namespace DalriRa.App.ViewModels
{
    public partial class BaiduMapViewModel : MapBaseViewModel
    {
        private void MapView_LongClicked(object sender, MapLongClickedEventArgs e)
        {
            if (!canClick || mapPageModel.IsShowMapDragModel)
                return;
            InitialPageClick();
            try
            {
#if DEVELOPSWITCH
                Logger.Logger_Info("Method:MapView_LongClicked() GetEditState: " + bMapPage.ZoneInfoParamIn.SurveyStateValue);
                if (bMapPage.ZoneInfoParamIn.SurveyEnable)
                {

                    if (CoordinateUtils.IsOutOfChina(e.Coordinate.Longitude, e.Coordinate.Latitude))
                    {
                        var alertOption = new DisplayAlertOptionModel(DisplayAlertOptionTypeEnum.Tips, "请勿超出境外！", "确定");
                        AlertUtils.DisplayAlert(alertOption);
                        return;
                    }
                    var alertOption1 = _mapBll.IsMoreThanLimitDistanceOrRange(e.Coordinate, rangeLimits, bMapPage.centerPin.Coordinate,
                        double.Parse(bMapPage.ZoneInfoParamIn.MovingRange));

                    if (!string.IsNullOrEmpty(alertOption1.Message))
                    {
                        Logger.Logger_Info("Method:MapView_LongClicked() alertOption ");
                        AlertUtils.DisplayAlert(alertOption1);
                        return;
                    }

                    bMapPage.isAddByLongClicked = true;
                    bMapPage.parentView.Children.Add(bMapPage.lazyAddPinView.Value,
                        Constraint.RelativeToParent(layoutView => 0),
                        Constraint.RelativeToParent(layoutView => bMapPage.parentView.Height + bMapPage.BottomOffset));
                    CurrentPoint = new Point()
                    {
                        Id = Guid.NewGuid().ToString("N"),
                        Latitude = e.Coordinate.Latitude,
                        Longitude = e.Coordinate.Longitude,
                        SurveyId=bMapPage.ZoneInfoParamIn.SurveyId,
                        ReformFlag= mapPageModel.IsReformSurveyMode?1:0
                    };
                    var pin = InitPointPin(CurrentPoint, null, true, false);
                    MapEvents.RaiseAddPinEventHandler(pin);
                    var height = bMapPage.lazyAddPinView.Value.Height;
                    bMapPage.lazyAddPinView.Value.TranslateTo(0, -height - bMapPage.BottomOffset, 50);
                    Logger.Logger_Info("Method:MapView_LongClicked() bMapPage.lazyAddPinView: End");

                    var list = UpdateParentSource(2);
                    var ls=list.Select(x => x.Key);
                    var listNew = ls?.ToList();
                    mapPageModel.AddRefPointType = _pointBll.GetIdOfMaxCode(listNew);
                    mapPageModel.LongClickParentSource = list;
                    mapPageModel.AddRefPointTypeVaule = mapPageModel.LongClickParentSource?.FirstOrDefault(x=>x.Key== mapPageModel.AddRefPointType)?.Value;
                }
#endif
            }
            catch (Exception ex)
            {
                string msg = "method:MapView_LongClicked, ex:" + ex.Message;
                Logger.Logger_Error(new Exception(msg, ex));
            }
        }

        private void InitMapData()
        {
            var modalPushed = false;
            try
            {
                if (bMapPage.ZoneInfoParamIn.MainId == null)
                    return;
                var propertyValue = SharedPreferencesProxy.GetInstance()
                    .GetFunc($"hide_survey_circle_{bMapPage.ZoneInfoParamIn.MainId}");
                bool.TryParse(propertyValue, out var result);
                mapPageModel = new MapPageModel()
                {
                    IsShowSpanViewBtn = true,
                    IsOpenReformSurvey = bMapPage.ZoneInfoParamIn.ReformFlag == "1",//是否开启改造
                    IsOpenSyncSurvey = bMapPage.ZoneInfoParamIn.SyncFlag == "1",//是否开启同步
                    IsReformSurveyMode = false,//是否处于改造模式
                    IsShowMapDragModel = false,//是否处于拖动模式
                    IsShowSurveyCircle = !result
                };
                MapEvents.IsShowMapDragModel = false;
                CrossModalViewFactory.Current.PushCustomModal(" 数据加载中...",160,100);
                modalPushed = true;
                List<Point> pointList = _pointBll.GetPointInfoByReformFlag(bMapPage.ZoneInfoParamIn.SurveyId, 0);
                List<PolylineInfo> loopDetailList = _loopBll.GetLineDetailsBySurveyId(bMapPage.ZoneInfoParamIn.SurveyId, 0);
                List<MarkerInfo> markerList = _markerBll.GetMarkerInfoListByProjectId(bMapPage.ZoneInfoParamIn.MainId);
                Device.BeginInvokeOnMainThread(() =>
                {
                  try
                  {
                    InitialLocalPostion(pointList, bMapPage.ZoneInfoParamIn.SurveyCoordType);

                    bMapPage.MapView.Center = bMapPage.localPosition;
                    InitialMapCenterPin(bMapPage.localPosition);
                    MapEvents.RaiseAddPinEventHandler(bMapPage.centerPin);

                    if (bMapPage.ZoneInfoParamIn.SurveyEnable)
                    {
                        InitialMapCenterCircle(bMapPage.localPosition);
                        bMapPage.MapView.Circles.Clear();
                        bMapPage.MapView.Circles.Add(bMapPage.centerCircle);
                        SetRangeLimits();
                        AddSurveyRangeLimits();

                        mapPageModel.LocationBtnBool = true;
                        mapPageModel.LocationShowBtn = true;
                        mapPageModel.IsShowMapDragBtn = true;
                    }
                    else
                    {
                        NeedToUpdateMapViewCenter = true;
                        mapPageModel.LocationBtnBool = false;
                        mapPageModel.LocationShowBtn = false;
                        mapPageModel.IsShowMapDragBtn = false;
                    }
                    AddPoints(pointList);
                    AddLines(loopDetailList, pointList);
                    AddPileCodeText(pointList);
                    //CloseMapMarkerSwitch
                    if (string.IsNullOrEmpty(SharedPreferencesProxy.GetInstance().GetFunc("CloseMapMarkerSwitch")))
                    {
                        AddMarkers(markerList);
                    }
                    bMapPage.MapView.ShowScaleBar = true;
                    bMapPage.MapView.ShowUserLocation = false;
                    CrossModalViewFactory.Current.PopCustomModal();
                    modalPushed = false;
                    bMapPage.IsFinishedLoadData = true;
                    TryToConnectDevice();
                  }
                  catch (Exception ex)
                  {
                      if (modalPushed)
                      {
                          modalPushed = false;
                          CrossModalViewFactory.Current.PopCustomModal();
                      }
                      string cbMsg = "method:InitMapData, details:ex:" + ex.Message;
                      Logger.Logger_Error(new Exception(cbMsg, ex));
                  }
                });
            }
            catch (Exception e)
            {
                if (modalPushed)
                {
                    modalPushed = false;
                    CrossModalViewFactory.Current.PopCustomModal();
                }
                string msg = "method:InitMapData, details:ex:" + e.Message;
                Logger.Logger_Error(new Exception(msg, e));
            }

        }

        private void SetRangeLimits()
        {
            List<List<Coordinate>> list = UserDataBLL.GetInstance().RestorEntity().Range;
            this.rangeLimits = _mapBll.InitRangeList(list, bMapPage.ZoneInfoParamIn.SurveyCoordType);
        }

        private void AddPoints(List<Point> pointlist)
        {
            try
            {
                var transformerExist = false;
                if (pointlist == null || pointlist.Count == 0)
                    return;
                var reformFlag = mapPageModel.IsReformSurveyMode ? 1 : 0;

                var cellModelList = _pointBll.GetTypeValueForPointBySurveyId(bMapPage.ZoneInfoParamIn.SurveyId, reformFlag);//获得 改造or普通模式下 的 key==typevalue
                var isEnable = bMapPage.ZoneInfoParamIn.SurveyEnable;
                for (int i = 0; i < pointlist.Count; i++)
                {
                    if (pointlist[i].Type == PointTypeEnum.transformer.ToString())//transformer
                    {
                        //存在变压器 存在MainRodId!=null的对象
                        transformerExist = true;
                        continue;
                    }

                    var value = string.Empty;
                    var isUrban = false;
                    if (pointlist[i].Type == PointTypeEnum.feature.ToString())
                    {
                        value = cellModelList?.FirstOrDefault(x => x.MainId == pointlist[i].Id)?.FormValue;
                    }
                    else if (pointlist[i].Type == PointTypeEnum.rod.ToString())
                    {
                        if (mapPageModel.IsOpenSwitchEquip && cellModelList.Exists(x => x.MainId == pointlist[i].Id && x.Key == "SWITCHGEAR_TYPE" && !string.IsNullOrEmpty(x.FormValue) && x.FormValue != "0"))
                        {
                            //有开始开关设备
                            isUrban = true;
                            value = cellModelList?.FirstOrDefault(x => x.MainId == pointlist[i].Id && x.Key == "SWITCHGEAR_TYPE")?.FormValue;
                        }
                        else {
                            value = cellModelList?.FirstOrDefault(x => x.MainId == pointlist[i].Id && x.Key == "ROD_TYPE")?.FormValue;
                        }
                    }
                    var pointpin = InitPointPin(pointlist[i], value, isEnable, isUrban);
                    MapEvents.RaiseAddPinEventHandler(pointpin);
                }
                if (transformerExist)
                    GetTransformerPointList(pointlist);
            }
            catch (Exception ex)
            {
                string msg = "method:Add points on map, errormsg:" + ex.Message;
                Logger.Logger_Error(new Exception(msg, ex));
            }
        }

        public void AddMarkers(List<MarkerInfo> markerList)
        {
            try
            {
                if (markerList == null || markerList.Count == 0)
                {
                    return;
                }
                var markerPin = InitMarkerPin(markerList, bMapPage.ZoneInfoParamIn.SurveyCoordType);
                MapEvents.RaiseAddRangePinEventHandler(markerPin);
            }
            catch (Exception ex)
            {
                string msg = "method:Add markers on map, errormsg:" + ex.Message;
                Logger.Logger_Error(new Exception(msg, ex));
            }
        }

        public void AddNavigationPoints(List<NavigationPointInfo> pointInfos)
        {
            try
            {
                var list = bMapPage.MapView.Pins
                    ?.Where(x => x?.Info?.Type == PointTypeEnum.navigationpoint.ToString())
                    ?.ToList();
                DelectNavigationPoints(list);
                if (pointInfos == null || pointInfos.Count == 0)
                {
                    return;
                }

                var navigationPointPin = InitNavigationPointsPin(pointInfos, bMapPage.ZoneInfoParamIn.SurveyCoordType);

                MapEvents.RaiseAddRangePinEventHandler(navigationPointPin);

            }
            catch (Exception ex)
            {
                string msg = "method:Add Navigation Points on map, errormsg:" + ex.Message;
                Logger.Logger_Error(new Exception(msg, ex));
            }
        }
        private void GetTransformerPointList(List<Point> pointInfos)
        {
            List<CellModelInfoForPoint> cellModelInfos = _pointBll.GetCellTransformerListByZoneId(bMapPage.ZoneInfoParamIn.MainId);//关于DyanmicTable插入的值 
            foreach (var pointInfo in pointInfos)
            {
                if (pointInfo.Type != PointTypeEnum.transformer.ToString())
                    continue;
                string mainId = GetPointIdByCellList(cellModelInfos, pointInfo.Id, "MAIN_ROD_ID");
                string subId = GetPointIdByCellList(cellModelInfos, pointInfo.Id, "SUB_ROD_ID");
                var transformerList = new List<Point>();
                var point1 = DynamicModelUtils.GetDynamicModelByProperty(pointInfos, mainId, "Id");
                if (point1.Id != null)
                    transformerList.Add(point1);
                if (!string.IsNullOrEmpty(subId) && subId != "0")
                {
                    var point2 = DynamicModelUtils.GetDynamicModelByProperty(pointInfos, subId, "Id");
                    transformerList.Add(point2);
                }
                Coordinate coordinate = GetTransCoordinate(transformerList);
                pointInfo.Latitude = coordinate.Latitude;
                pointInfo.Longitude = coordinate.Longitude;
                var pointpin = InitPointPin(pointInfo, null, false, false);
                MapEvents.RaiseAddPinEventHandler(pointpin);
            }
        }

        private string GetPointIdByCellList(List<CellModelInfoForPoint> cellModelInfoForPoints, string id,string key) {
            return  cellModelInfoForPoints?.Find(x => x.Key == key && x.MainId ==id)?.FormValue;
        }

        private void AddLines(List<PolylineInfo> polylineInfos, List<Point> pointInfoList)
        {
            try
            {
                if (polylineInfos == null || polylineInfos.Count == 0)
                    return;

                foreach (var polylineInfo in polylineInfos)
                {
                    var polyline = InitPolylineByPointInfoList(polylineInfo, pointInfoList);
                    if (polyline != null)
                        bMapPage.MapView.Polylines.Add(polyline);
                }
            }
            catch (Exception ex)
            {
                string msg = $"method:AddLines, details:loopDetailList:{polylineInfos}, ex:{ex.Message}";
                Logger.Logger_Error(new Exception(msg, ex));
            }
        }

        private void AddPileCodeText(List<Point> pointInfoList)
        {
            try
            {
                int reformFlag = mapPageModel.IsReformSurveyMode ? 1 : 0;
                var textList = _pointBll.GetAllPileCodeAndNameListBySurveyId(bMapPage.ZoneInfoParamIn.SurveyId, reformFlag);
                var ls = pointInfoList.Select(obj => obj.Id);
                List<string> ids = ls?.ToList();
                var cellModelList = _pointBll.GetCellModelByPointIds(ids);

                foreach (var point in pointInfoList)
                {

                    if (point.Type == PointTypeEnum.house.ToString())
                    {                       
                            var modelZoom = bMapPage.MapView.ZoomLevel - 19f;
                            if (modelZoom >= 0)
                            {

                            var address = DynamicModelUtils.GetFieldValueByProperty(textList, point.Id, "MainId", "FormValue");
                            var epitopes = cellModelList.Find(obj => point.Id.Equals(obj.MainId) && "EPITOPES".Equals(obj.Key))?.FormValue;
                            var householdNumber = cellModelList.Find(obj => point.Id.Equals(obj.MainId) && "HOUSEHOLD_NUMBER".Equals(obj.Key))?.FormValue;
                            var finalAddress = address + " \n 表位：" + epitopes + "、表数：" + householdNumber;
                            var textImage = new TextImage()
                            {
                                Coordinate = new Coordinate(point.Latitude - 0.00005, point.Longitude),
                                Content = finalAddress,
                                Tag = point.Id,
                                TextColor = bMapPage.TextColor,
                                TextSize = 30
                            };
                            MapEvents.RaiseAddTextImageEventHandler(textImage);
                        }
                    }
                    else
                    {
                        var pileCode = DynamicModelUtils.GetFieldValueByProperty(textList, point.Id, "MainId", "FormValue");
                        var text = point.GetMapText(pileCode);
                        text.TextColor = bMapPage.TextColor;
                        MapEvents.RaiseAddTextEventHandler(text);
                    }
                }
            }
            catch (Exception ex)
            {
                string msg = $"method: AddPileCodeText, details:ex:" + ex.Message;
                Logger.Logger_Debug(msg);
            }
        }

        private void InitialPageClick()
        {
            if (mapPageModel.EnablePicker)
            {
                StopCompassHandle();
                if (Point.IsEmpty(CurrentPoint))
                {
                    var pin = bMapPage.MapView.Pins.FirstOrDefault(x => x.Info?.Id == CurrentPoint.Id);
                    MapEvents.RaiseRemovePinEventHandler(pin);
                }
                RevertSelectedPin();
                HideView();
            }
            else
            {
                if (Point.IsEmpty(CurrentPoint))
                {
                    var pin = bMapPage.MapView.Pins.FirstOrDefault(x => x.Info?.Id == CurrentPoint.Id);
                    MapEvents.RaiseRemovePinEventHandler(pin);
                }
                RevertSelectedPin();
                HideViewForSimpleMode();
            }
        }
        public void RevertSelectedPin()
        {
            if (bMapPage.selectedPin == null)
                return;
            var info = bMapPage.selectedPin.Info;
            if (info.Type == PointTypeEnum.marker.ToString())
            {
                bMapPage.selectedPin.Image = ResourceUtils.GetXImageFromResource("marker");
            }//是导航点，不进行转色
            else if (info.Type == "navigationpoint")
            {
                bMapPage.selectedPin.Image = ResourceUtils.GetXImageFromResource("navigationpoint");
            }
            else
            {
                bool isRoundBar = false;
                string typeValue = _pointBll.GetRodeAndFetaureTypeValue(bMapPage.selectedPin.Info.Id,info.Type, ref isRoundBar,mapPageModel.IsOpenSwitchEquip);                
                    bMapPage.selectedPin.Image = ResourceUtils.GetNormalPinImageSource(info.Type, typeValue, isRoundBar);                
            }

        }

        public void RevertSelectedPointsImage(List<Pin> selectedPins)
        {
            if (selectedPins == null || selectedPins.Count == 0)
                return;
            foreach (var pin in selectedPins)
            {
                bool isRoundBar = false;
                string typeValue = _pointBll.GetRodeAndFetaureTypeValue(pin.Info.Id, pin.Info.Type, ref isRoundBar,mapPageModel.IsOpenSwitchEquip);
                pin.Image = ResourceUtils.GetNormalPinImageSource(pin.Info.Type, typeValue, isRoundBar);
            }
        }
        public void StopCompassHandle(bool resetCircle = true)
        {
            OrientationSensorUtils.GetInstance().ToggleOrientationSensor(null);
            if (compassLine != null && bMapPage.MapView.Polylines.Contains(compassLine))
            {
                MapEvents.RaiseRemovePinEventHandler(compassPin);
                MapEvents.RaiseRemovePolylineEventHandler(compassLine);
            }
            bMapPage.ChangeCompassImage(false);
            if (resetCircle)
            {
                if (!bMapPage.MapView.Circles.Contains(bMapPage.centerCircle) && bMapPage.ZoneInfoParamIn.SurveyEnable)
                {
                    bMapPage.MapView.Circles.Clear();
                    bMapPage.MapView.Circles.Add(bMapPage.centerCircle);
                }
            }
        }
        public List<PullDownListEntity> UpdateParentSource(int locationType)
        {
            string pointType = bMapPage.isAddByLongClicked ? mapPageModel.AddPointType : mapPageModel.PointType;
            List<PullDownListEntity> parentSource =
                                _pointBll.InitParentNodeSourceByLocationType(GetCurrentPoint(), locationType, pointType);
            return parentSource;
        }

        Coordinate GetDefaultPosition(string mSurveyCoordType)
        {
            if (mSurveyCoordType == null || mSurveyCoordType == 0.ToString())
            {
                return new Coordinate(28.713481, 115.981942);
            }
            else
            {
                return new Coordinate(28.707527, 115.975794);
            }

        }

        private void InitialLocalPostion(List<Point> currentPointInfo, string mSurveyCoordType)
        {
            if (!bMapPage.CanNotUpdatePinAndCircleLocation && currentPointInfo?.Count > 0)
            {
                var point = currentPointInfo.OrderByDescending(x => x.Code).FirstOrDefault();
                if (point != null)
                {
                    var coordinate = new Coordinate(point.Latitude, point.Longitude);
                    bMapPage.localPosition = coordinate;
                }
            }
            if (!bMapPage.CanNotUpdatePinAndCircleLocation && (currentPointInfo == null || currentPointInfo?.Count == 0))
            {
                bMapPage.localPosition = GetDefaultPosition(mSurveyCoordType);
            }
        }

        private void InitialMapCenterPin(Coordinate coord)
        {
            bMapPage.centerPin.Draggable = false;
            bMapPage.centerPin.Enabled3D = true;
            bMapPage.centerPin.Animate = true;
            bMapPage.centerPin.Coordinate = coord;
            bMapPage.centerPin.Clickable = false;
            bMapPage.centerPin.Image =
                    XImage.FromStream(typeof(BaiduMapViewModel).GetTypeInfo().Assembly.GetManifestResourceStream("BrataLix.Images.point.png"));
        }

        private void InitialMapCenterCircle(Coordinate coord)
        {
            bMapPage.centerCircle.Width = 1;
            bMapPage.centerCircle.Color = Color.FromHex("1E90FF");
            bMapPage.centerCircle.FillColor = mapPageModel.IsShowSurveyCircle ? Color.FromHex("C6E2FF").MultiplyAlpha(0.2) : Color.Transparent;

            double.TryParse(bMapPage.ZoneInfoParamIn.MovingRange, out var radius);
            bMapPage.centerCircle.Radius = radius;
            bMapPage.centerCircle.Coordinate = coord;
        }

        private void AddSurveyRangeLimits()
        {

            foreach (var coordinates in rangeLimits)
            {
                bMapPage.MapView.Polygons.Add(new Polygon()
                {
                    Points = new ObservableCollection<Coordinate>(coordinates),
                    Color = Color.FromHex("931ED1"),
                    Width = 2
                });
            }
        }

        public Coordinate GetTransCoordinate(List<Point> rodPoints)
        {
            Coordinate transformerCoord = new Coordinate();
            if (rodPoints != null && rodPoints.Count != 0)
            {
                if (rodPoints.Count == 1)
                {
                    transformerCoord = new Coordinate(rodPoints[0].Latitude + 0.00005, rodPoints[0].Longitude + 0.00005);
                }
                else
                {
                    double lat = (rodPoints[0].Latitude + rodPoints[1].Latitude) / 2;
                    double lng = (rodPoints[0].Longitude + rodPoints[1].Longitude) / 2;
                    transformerCoord = new Coordinate(lat, lng);
                }
            }

            return transformerCoord;
        }
        private void SetRevokeCommandView(object sender, SetRevokeCommandEventArgs args)
        {
            var revokeService = (int)args.surveyType == 0 ? normalRevokeService : reformRevokeService;

            if (!args.isExistence || args.state == RecordStateEnum.Delete)//删除表有  防止上一次操作被delete掉 又来一次新增
            {
                revokeService.RedoStackClear();
                SetRevokeCommandStack(args);
                UpRedoAndUnRedoMode(revokeService);
            }
            else if (args.isResetMode || ResetStackByExtraInfos(args.extraInfos, revokeService) || ResetStackByTransformer(args.extraInfos, revokeService))//存储新的id 防止覆盖
            {
                revokeService.Reset();
                UpRedoAndUnRedoMode(revokeService);
            }
            else
                UpDateStack(args);
        }
    }
}
