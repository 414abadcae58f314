/*
 * Part of a map page that slides detail panels up over the map, keeps map labels in step with
 * edited points, and runs the location service while the page is shown. OnAppearing subscribes to
 * location events, picks the location source from saved preferences and starts the service; on
 * first entry from a project it calls Push to build a fresh view model and bind it. Each location
 * fix is converted to the survey coordinate system and drives the signal icons and accuracy text.
 * After a start or a failure, the next fix also centers the map and stores the last location. The
 * CanNotUpdatePinAndCircleLocation flag links the failed and updated handlers: a failure clears it
 * so the next fix re-centers. OnDisappearing unsubscribes and stops the service unless the
 * accuracy panel is showing.
 */
#pragma warning disable CS1591
using DalriRa.App.CommonUtils;
using DalriRa.App.Constant;
using BrataLix.ContentViews;
using DalriRa.App.ContentViews;
using DalriRa.App.Events;
using DalriRa.App.Models;
using DalriRa.App.Utils;
using DalriRa.App.ViewModels;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.CaltadexMap;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;
using Device = Xamarin.Forms.Device;
using DalriRa.App.UIControlViews;
using DalriRa.App.BLL;
using DalriRa.App.CrossModal;

namespace DalriRa.App.FormViews
{
    public partial class BaiduMapPage : BaseContentPage
    {
        public void ChangeCompassImage(bool showCompassImg)
        {
            // Work runs on the main thread, so the layout can be changed whatever thread calls
            // this.
            MainThread.BeginInvokeOnMainThread(() =>
            {
                //修改映射模式下按钮状态
                baiduMapViewModel.isLPPositioningModel = showCompassImg;
                if (showCompassImg)
                {
                    // The Contains check keeps the compass from being added twice. Its top-left is
                    // the parent's center offset by (-125, -205); for a 1080x1920 parent that is
                    // (415, 755).
                    if (!slideMenuLayout.Children.Contains(compassImg))
                    {
                        slideMenuLayout.Children.Add(compassImg,
                            Constraint.RelativeToParent((RelativeLayout parent) => { return parent.Width * 0.5 - 125; }),
                            Constraint.RelativeToParent((RelativeLayout parent) => { return parent.Height * 0.5 - 205; }));
                    }
                }
                else
                {
                    // The compass is removed only when present, so repeated false calls do
                    // nothing.
                    if (slideMenuLayout.Children.Contains(compassImg))
                    {
                        slideMenuLayout.Children.Remove(compassImg);
                    }
                }
            });
        }

        void AddEditPinRiseView(object sender, EditPinRiseViewEventArgs args)
        {

            // Each guard returns before args is touched, so nothing is shown or stored when the
            // panel, view model or selected pin is missing.
            if (lazyEditPinRiseView == null) return;
            if (baiduMapViewModel == null) return;
            if (selectedPin == null) return;
            // The selected pin's longitude and latitude are turned into degree-minute-second text
            // for the zone's survey coordinate type and written into the event model before it is
            // stored.
            args.EditPinModel.LatLng = CoordinateUtils.GetD2Dms(selectedPin.Coordinate.Longitude, selectedPin.Coordinate.Latitude, baiduMapViewModel.bMapPage.ZoneInfoParamIn.SurveyCoordType);

            baiduMapViewModel.mapPageModel.PointSurvey = args?.EditPinModel;
            // With surveying off, the edit panel slides up; with surveying on, the point goes to
            // ViewPointInfo instead.
            if (!ZoneInfoParamIn.SurveyEnable)
            {
                // IsValueCreated stays false until Value is first read, so the Add both creates
                // the panel and places it in the layout exactly once. It starts just below the
                // layout, at y = layout height + BottomOffset.
                if (!lazyEditPinRiseView.IsValueCreated)
                {
                    slideMenuLayout.Children.Add(lazyEditPinRiseView.Value,
                        Constraint.RelativeToParent((RelativeLayout layoutView) => { return 0; }),//左上角 x坐标为 0
                        Constraint.RelativeToParent((RelativeLayout layoutView) => { return slideMenuLayout.Height + BottomOffset; }) //左上角 y坐标， 父容器 + 2个控件的高度
                        );
                }

                // RaiseChild puts the panel above the other children so it is not hidden under the
                // map controls.
                slideMenuLayout?.RaiseChild(lazyEditPinRiseView.Value);
                // The translation is relative to the placed position. With layout height 800,
                // BottomOffset 60 and panel height 300, the panel starts at y 860 and moves by
                // -360 to y 500, so its bottom meets the layout's bottom edge in 50 ms.
                lazyEditPinRiseView.Value.TranslateTo(0, -lazyEditPinRiseView.Value.Height - BottomOffset, 50);
            }
            else
            {
                baiduMapViewModel.ViewPointInfo(baiduMapViewModel.mapPageModel.PointSurvey);
            }
        }

        /// <summary>
        /// Same slide-up pattern as the edit panel, but with no null guards.
        /// </summary>
        void AddLookUpWarkerPinRiseView(object sender, AddLookUpMarkerPinRiseViewEventArgs args)
        {
            if (!lazyViewMarkerRiseView.IsValueCreated)
            {
                slideMenuLayout.Children.Add(lazyViewMarkerRiseView.Value,
                    Constraint.RelativeToParent((RelativeLayout layoutView) => { return 0; }),//左上角 x坐标为 0
                    Constraint.RelativeToParent((RelativeLayout layoutView) => { return slideMenuLayout.Height + BottomOffset; }) //左上角 y坐标， 父容器 + 2个控件的高度
                    );
            }

            //设置显示数据
            baiduMapViewModel.mapPageModel.Marker = args.LookUpMarkerPinModel;

            slideMenuLayout?.RaiseChild(lazyViewMarkerRiseView.Value);
            lazyViewMarkerRiseView.Value.TranslateTo(0, -lazyViewMarkerRiseView.Value.Height - BottomOffset, 50);
        }

        /// <summary>
        /// Slide-up pattern for the drag panel; it sets no data, only shows the view.
        /// </summary>
        void AddDragPointRiseView(object sender, EventArgs args)
        {
            if (!lazyViewDragRiseView.IsValueCreated)
            {
                slideMenuLayout.Children.Add(lazyViewDragRiseView.Value,
                    Constraint.RelativeToParent((RelativeLayout layoutview) => { return 0; }),//左上角 x坐标为 0
                    Constraint.RelativeToParent((RelativeLayout layoutView) => { return slideMenuLayout.Height + BottomOffset; }) //左上角 y坐标， 父容器 + 2个控件的高度

                    );
            }

            slideMenuLayout?.RaiseChild(lazyViewDragRiseView.Value);
            lazyViewDragRiseView.Value.TranslateTo(0, -lazyViewDragRiseView.Value.Height - BottomOffset, 50);

        }

        /// <summary>
        /// 设置线路或拖拽点的时候，更改地图上面的点的位置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        void UpdateMapTextPosition(object sender, UpdateMapTextEventArgs args)
        {
            // Only the rod, electric, cable and crossarm point types have their Text label moved
            // here. Labels for other types keep their position.
            if (args.PointInfo.Type == PointInfoType.rod || args.PointInfo.Type == PointInfoType.electric || args.PointInfo.Type == PointInfoType.cable || args.PointInfo.Type == PointInfoType.crossarm)//杆塔
            {
                // A label belongs to a point when its Tag equals the point Id. A missing Texts
                // collection or label ends the method quietly.
                Xamarin.Forms.CaltadexMap.Text text = mapView.Texts?.FirstOrDefault(p => (string)p.Tag == args.PointInfo.Id);
                if (text == null) return;
                text.Coordinate = new Xamarin.Forms.CaltadexMap.Coordinate(args.PointInfo.Latitude, args.PointInfo.Longitude);
            }

        }

        /// <summary>
        /// House points show a TextImage label built from two form values; every other type shows a
        /// plain Text label holding only the new value.
        /// </summary>
        void UpdateMapTextCode(object sender, UpdateMapTextEventArgs args)
        {

            if (args.PointInfo.Type == PointInfoType.house)
            {
                var cellModels = _pointBll.GetCellModelByMainId(args.PointInfo.Id);
                // Form values are looked up by key in the point's cell models, and a missing entry
                // becomes null, which concatenates as empty text. Example: new value "H-01",
                // values "3" and "12" give "H-01 \n 表位：3，表数：12".
                string BIAO_WEI = cellModels.Find(obj => args.PointInfo.Id.Equals(obj.MainId) && CellModelDataMapping.EPITOPES.Equals(obj.Key))?.FormValue;
                string BIAO_SHU = cellModels.Find(obj => args.PointInfo.Id.Equals(obj.MainId) && CellModelDataMapping.HOUSEHOLD_NUMBER.Equals(obj.Key))?.FormValue;
                string content = args.NewValue + " \n" + " 表位：" + BIAO_WEI + "，表数：" + BIAO_SHU;
                Xamarin.Forms.CaltadexMap.TextImage text = mapView.TextImages?.FirstOrDefault(p => (string)p.Tag == args.PointInfo.Id);
                if (text == null) return;
                text.Content = content;
                // The label sits 0.00005 degrees of latitude south of the point, which draws it
                // just below the pin on a north-up map.
                text.Coordinate = new Xamarin.Forms.CaltadexMap.Coordinate(args.PointInfo.Latitude - 0.00005, args.PointInfo.Longitude);
            }
            else
            {
                Xamarin.Forms.CaltadexMap.Text text = mapView.Texts?.FirstOrDefault(p => (string)p.Tag == args.PointInfo.Id);
                if (text == null) return;
                text.Content = args.NewValue;
                text.Coordinate = new Xamarin.Forms.CaltadexMap.Coordinate(args.PointInfo.Latitude - 0.00005, args.PointInfo.Longitude);
            }
        }

        /// <summary>
        /// Batch form of UpdateMapTextCode. Keys are point ids and values are the new codes, and
        /// only label content changes here, not coordinates.
        /// </summary>
        void UpdateRangeMapTextCode(object sender, UpdateRangeMapTextEventArgs args)
        {
            foreach (var item in args.PointCodes)
            {
                // A point with no pin on the map gives null here, so it takes the plain Text
                // branch.
                var pin = mapView.Pins.FirstOrDefault(x => x.Info != null && item.Key.Equals(x.Info.Id));
                if (pin?.Info.Type == PointInfoType.house)
                {
                    var cellModels = _pointBll.GetCellModelByMainId(item.Key);
                    string BIAO_WEI = cellModels.Find(obj => item.Key.Equals(obj.MainId) && CellModelDataMapping.EPITOPES.Equals(obj.Key))?.FormValue;
                    string BIAO_SHU = cellModels.Find(obj => item.Key.Equals(obj.MainId) && CellModelDataMapping.HOUSEHOLD_NUMBER.Equals(obj.Key))?.FormValue;
                    string content = item.Value + " \n" + " 表位：" + BIAO_WEI + "，表数：" + BIAO_SHU;

                    Xamarin.Forms.CaltadexMap.TextImage text = mapView.TextImages?.FirstOrDefault(p => (string)p.Tag == item.Key);
                    // A missing label returns from the whole method, so later items in PointCodes
                    // are not updated.
                    if (text == null) return;
                    text.Content = content;
                }
                else
                {
                    Xamarin.Forms.CaltadexMap.Text text = mapView.Texts?.FirstOrDefault(p => (string)p.Tag == item.Key);
                    if (text == null) return;
                    text.Content = item.Value;
                }

            }
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            // Handlers are attached here and detached in OnDisappearing, so each appearance holds
            // one subscription.
            MapView.LocationService.LocationUpdated += LocationService_LocationUpdated;
            MapView.LocationService.Failed += LocationService_Failed;

            // This runs before Push, so on the first entry from a project these flags go to
            // whatever model existed before Push replaces it.
            if (baiduMapViewModel != null)
            {
                //设置键盘事件可用
                baiduMapViewModel.mapPageModel.IsCanFocused = true;
                baiduMapViewModel.canClick = true;

            }

            // The flag is cleared first, so Push runs once per entry from a project and not on
            // later returns to the page.
            if (isEntryFromProject)
            {
                isEntryFromProject = false;
                Push();
            }
            //设置定位源
            string locationSourceType = Utils.SharedPreferencesProxy.
                GetInstance().GetFunc("LocationSourceType");

            // An empty or "External" preference selects External, and only an exact "Device"
            // selects Device. Any other saved text leaves the current source unchanged.
            if (string.IsNullOrEmpty(locationSourceType) || locationSourceType == LocationSource.External.ToString())
            {
                MapView.LocationSource = LocationSource.External;
            }

            if (!string.IsNullOrEmpty(locationSourceType) && locationSourceType == LocationSource.Device.ToString())
            {
                MapView.LocationSource = LocationSource.Device;
            }

            MapView.LocationService.Start();


            // Both properties are set to null before being reassigned, so bindings see a change
            // even when the same values come back. The saved state is restored only after the
            // reformed source is in place.
            if (baiduMapViewModel.mapPageModel.IsReformSurveyMode)
            {
                string currentPointState = baiduMapViewModel.mapPageModel.CurrentPointState;
                baiduMapViewModel.mapPageModel.PointStateSource = null;
                baiduMapViewModel.mapPageModel.PointStateSource = PointStateConsts.ReformedPointStateSource;
                baiduMapViewModel.mapPageModel.CurrentPointState = null;
                baiduMapViewModel.mapPageModel.CurrentPointState = currentPointState;
            }

            // The drag line is refreshed only in the "tzLocation" location style.
            if (baiduMapViewModel?.mapPageModel?.Locationstyle == "tzLocation")
            {
                baiduMapViewModel?.UpdateDragLine();
            }

            baiduMapViewModel?.UpdateBottomPanel();
        }

        private static string ProjectNameFormat(string str)
        {
            // Names longer than 15 characters become their first 12 plus "...". A 20-character
            // name becomes 15 characters, and null passes through because null > 15 is false.
            return str?.Length > 15 ? str.Substring(0, 12) + "..." : str;
        }
        private void Push()
        {
            if (ReStart)
                ReStart = false;

            UpdateServeyState(ZoneInfoParamIn);

            // Clearing the static LastPoint keeps a point from an earlier session out of the new
            // view model.
            MapBaseViewModel.LastPoint = null;

            // The bottom panel icon set is read from a preference key suffixed with the survey id,
            // so each survey keeps its own choice.
            baiduMapViewModel = new BaiduMapViewModel()
            {
                CurrentIconSet = Utils.SharedPreferencesProxy.GetInstance().GetFunc(SharedPreferencesProxy.SPKey.BOTTOM_PANEL_ICONSET_ + ZoneInfoParamIn.SurveyId),
            };
            // Each binding path is built from nameof, e.g. "mapPageModel.IsCorrectedModel". It
            // resolves once Content.BindingContext is set below.
            resetBtn.SetBinding(IsVisibleProperty, $"{nameof(baiduMapViewModel.mapPageModel)}.{nameof(baiduMapViewModel.mapPageModel.IsCorrectedModel)}");
            AddView.SetBinding(IsVisibleProperty, $"{nameof(baiduMapViewModel.mapPageModel)}.{nameof(baiduMapViewModel.mapPageModel.IsAddView)}");
            reformtab.SetBinding(IsVisibleProperty, $"{nameof(baiduMapViewModel.mapPageModel)}.{nameof(baiduMapViewModel.mapPageModel.IsOpenReformSurvey)}");

            MapEvents.EditPinRiseViewEventHandler += AddEditPinRiseView;
            MapEvents.SetCodesRiseViewEventHandler += AddSetCodesRiseView;
            MapEvents.SetLoopsRiseViewEventHandler += AddSetLoopsRiseView;
            zoneNameLabel.Text = ProjectNameFormat(ZoneInfoParamIn.ProjectName);
            Content.BindingContext = baiduMapViewModel;
            InitialRaiseView();

            //地图类型。

            string type = Utils.SharedPreferencesProxy.GetInstance().GetFunc(SharedPreferencesProxy.SPKey.MapType); ;            //设置地图类型
            // The saved map type is applied. Hybrid only switches the type, while the two
            // satellite types first set a tile URL template with {x}, {y} and {z} placeholders.
            // MapType is assigned only when it differs.
            if (!string.IsNullOrEmpty(type) && type == MapType.Hybrid.ToString())
            {
                if (!(MapView.MapType == MapType.Hybrid))
                {
                    MapView.MapType = MapType.Hybrid;
                }
            }
            if (!string.IsNullOrEmpty(type) && type == MapType.Satellite.ToString())
            {
                MapView.TileMapUrl = "http://tiles.example:8510/TileService/Tile?device=app&type=MapboxOffset&layerStyle=Satellite&x={x}&y={y}&z={z}";
                if (!(MapView.MapType == MapType.Satellite))
                {
                    MapView.MapType = MapType.Satellite;
                }
            }

            if (!string.IsNullOrEmpty(type) && type == MapType.GoogleSatellite.ToString())
            {
                MapView.TileMapUrl = "http://tiles.example:8510/TileService/Tile?device=app&type=GoogleOffset&layerStyle=Satellite&x={x}&y={y}&z={z}";
                if (!(MapView.MapType == MapType.GoogleSatellite))
                {
                    MapView.MapType = MapType.GoogleSatellite;
                }
            }
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();

            // A visible accuracy panel keeps the service running after the page leaves; ShowGps
            // makes it visible in UNISTRONG mode.
            if (!signalsAccuracy.IsVisible)
            {
                MapView.LocationService.Stop();
            }
            MapView.LocationService.LocationUpdated -= LocationService_LocationUpdated;
            MapView.LocationService.Failed -= LocationService_Failed;
            baiduMapViewModel?.StopCompassHandle(true);
            baiduMapViewModel?.RevertSelectedPin();
            // Before leaving, the page stops compass handling, reverts the selected pin and pops
            // any custom modal.
            CrossModalViewFactory.Current.PopCustomModal();
        }

        private void LocationService_Failed(object sender, Xamarin.Forms.CaltadexMap.LocationFailedEventArgs e)
        {
            // Clearing the flag makes the next successful fix re-center the map and save the
            // location again.
            CanNotUpdatePinAndCircleLocation = false;
            string locationTips = e?.Message;
            Device.BeginInvokeOnMainThread(() =>
            {
                locationText.Text = locationTips;
                noGPS = true;
                signalsImg.Source = ImageSource.FromResource("BrataLix.Images.signals.png");
            });
            // Failures are counted only while the app is in the foreground. Failures 1 to 9 stay
            // silent, the 10th shows a toast, and the count restarts at 0.
            if (AppNatureProxy.GetInstance().IsAppForegrounded())
            {
                locationTipFailedFlag++;
                if (locationTipFailedFlag >= 10)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel("提示：当前信息弱！", false));
                    locationTipFailedFlag = 0;
                }

            }

            if (Device.RuntimePlatform == Device.Android)
            {
                // On Android a null fix is passed, the failure counterpart of the update in
                // LocationService_LocationUpdated.
                baiduMapViewModel.TryUpdateGnssPin(null);
            }
        }

        public void UpdateHms(GNSSLocation loc)
        {
            if (loc != null)
            {
                errors.IsVisible = true;
                // Accuracy must hold two comma-separated parts; "0.012,0.025" shows HRMS 0.012 and
                // VRMS 0.025. A null location hides the error panel.
                string[] array = loc.Accuracy.Split(',');
                hrmsText.Text = "HRMS: " + array[0];
                vrmsText.Text = "VRMS: " + array[1];
            }
            else
            {
                errors.IsVisible = false;
            }
        }
        public void LocationService_LocationUpdated(object sender, Xamarin.Forms.CaltadexMap.LocationUpdatedEventArgs e)
        {
            // The fix is converted before the icons update, so every later step uses the converted
            // coordinate.
            var currentLocalCoordinate = GetLocationCoordinate(e);
            ShowPlusSignalImg(e.Type);
            noGPS = false;
            locationUpdateAltitude = e.Altitude;
            ShowGps(e.Accuracy, currentLocalCoordinate);
            if (Device.RuntimePlatform == Device.Android)
            {
                baiduMapViewModel.TryUpdateGnssPin(e);
            }

            // This block runs once per start or failure; setting the flag makes later fixes skip
            // it.
            if (!CanNotUpdatePinAndCircleLocation)
            {
                CanNotUpdatePinAndCircleLocation = true;

                // Only fixes inside China are saved as the last location, and they are saved
                // unconverted. For fixes outside, the saved location replaces the current one, and
                // if nothing is saved TryParse leaves (0, 0).
                if (!CoordinateUtils.IsOutOfChina(e.Coordinate.Longitude, e.Coordinate.Latitude))
                {
                    SharedPreferencesProxy.GetInstance().SetFunc(e.Coordinate.Longitude.ToString(), SharedPreferencesProxy.SPKey.LONGITUDE_OF_LAST_LOC);
                    SharedPreferencesProxy.GetInstance().SetFunc(e.Coordinate.Latitude.ToString(), SharedPreferencesProxy.SPKey.LATITUDE_OF_LAST_LOC);
                }
                else
                {
                    var latitude = SharedPreferencesProxy.GetInstance().GetFunc(SharedPreferencesProxy.SPKey.LATITUDE_OF_LAST_LOC);
                    double.TryParse(latitude, out double currentLatitude);
                    var longitude = SharedPreferencesProxy.GetInstance().GetFunc(SharedPreferencesProxy.SPKey.LONGITUDE_OF_LAST_LOC);
                    double.TryParse(longitude, out double currentLongitude);
                    currentLocalCoordinate = new Xamarin.Forms.CaltadexMap.Coordinate(currentLatitude, currentLongitude);
                }

                localPosition = currentLocalCoordinate;
                // The map is centered on the fix unless the view model has set
                // NeedToUpdateMapViewCenter.
                if (baiduMapViewModel != null && !baiduMapViewModel.NeedToUpdateMapViewCenter)
                {
                    mapView.Center = localPosition;
                }

                UpdateDistanceText();

                // With surveying off and no accuracy panel, the service stops after this first
                // fix, making location a one-shot lookup.
                if (!ZoneInfoParamIn.SurveyEnable && !signalsAccuracy.IsVisible)
                {
                    MapView.LocationService.Stop();
                }
            }

            if (ZoneInfoParamIn.SurveyEnable)
            {
                if (Device.RuntimePlatform == Device.Android)
                {
                    // The distance text updates when the view model is null, survey mode is on, or
                    // drag-point mode is on.
                    if (!(baiduMapViewModel != null && !baiduMapViewModel.mapPageModel.IsSurveyMode) || baiduMapViewModel.mapPageModel.IsDragPointMode // 是否拖拽
                       )
                    {
                        UpdateDistanceText();
                    }

                }

                if (centerCircle == null || centerPin == null) return;

                if (baiduMapViewModel == null) return;

                // In the mode set by ChangeCompassImage the center pin and circle stay where they
                // are.
                if (baiduMapViewModel.isLPPositioningModel)
                    return;

                // The pin and circle take localPosition, which is refreshed only in the
                // once-per-start block above, not the converted coordinate of this fix.
                centerPin.Coordinate = localPosition;
                centerCircle.Coordinate = localPosition;
            }
        }

        /// <summary>
        /// 获取定位点
        /// </summary>
        /// <param name="currentLocation"></param>
        /// <returns></returns>
        private Xamarin.Forms.CaltadexMap.Coordinate GetLocationCoordinate(Xamarin.Forms.CaltadexMap.LocationUpdatedEventArgs currentLocation)
        {
            // GPS-mode fixes are returned unchanged. Other modes are converted to BD09LL when the
            // survey type is unset or GPS84, and to GCJ-02 otherwise.
            if (currentLocation.Type == Xamarin.Forms.CaltadexMap.LocationMode.GPS)
            {
                return currentLocation.Coordinate;
            }
            else
            {
                if (ZoneInfoParamIn.SurveyCoordType == null || ZoneInfoParamIn.SurveyCoordType == ((int)MapCoordType.GPS84).ToString())
                {
                    var currentLocalCoordinate = new Xamarin.Forms.CaltadexMap.Coordinate(currentLocation.Coordinate.Latitude, currentLocation.Coordinate.Longitude);
                    // DependencyService supplies the platform implementation that performs the
                    // BD09LL conversion.
                    var calculateUtils = DependencyService.Get<ICalculateUtils>();
                    return calculateUtils.CoordinateConverterToBd(currentLocalCoordinate, ((int)MapCoordType.BD09LL).ToString());
                }
                return DalriRa.App.CommonUtils.CoordinateUtils.Gps84ConvertToGcj02(currentLocation.Coordinate);
            }
        }

        /// <summary>
        /// 定位方式图片
        /// </summary>
        /// <param name="locationType"></param>
        ///
        private void ShowPlusSignalImg(Xamarin.Forms.CaltadexMap.LocationMode locationType)
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                // GPS mode shows the bar icon; any other mode shows the plus icon instead.
                if (locationType == Xamarin.Forms.CaltadexMap.LocationMode.GPS)
                {
                    signalPlus.IsVisible = false;
                    signalsImg.IsVisible = true;
                }
                else//差分RTK
                {
                    signalPlus.IsVisible = true;
                    signalsImg.IsVisible = false;
                }
            });
        }


        /// <summary>
        /// 根据精度显示图片
        /// </summary>
        /// <param name="accuracy"></param>
        /// <param name="coordinate"></param>
        private void ShowGps(double accuracy, Xamarin.Forms.CaltadexMap.Coordinate coordinate)
        {
            string imgSourceName = "BrataLix.Images.signals.png";
            // Thresholds are in meters, checked from the largest down. Above 50 uses the first
            // image and sets noGPS; 35 gives signals2, and exactly 20 falls through to signals4
            // because 20 > 20 is false.
            if (accuracy > 50)
            {
                noGPS = true;
                imgSourceName = "BrataLix.Images.signals.png";
            }
            else if (accuracy > 40)
            {
                imgSourceName = "BrataLix.Images.signals1.png";
            }
            else if (accuracy > 30)
            {
                imgSourceName = "BrataLix.Images.signals2.png";
            }
            else if (accuracy > 20)
            {
                imgSourceName = "BrataLix.Images.signals3.png";
            }
            else
            {
                imgSourceName = "BrataLix.Images.signals4.png";
            }
            Device.BeginInvokeOnMainThread(() =>
            {
                // Coordinates show six decimals and accuracy two, so 3.456 m reads "  3.46m".
                locationText.Text = $"({coordinate.Latitude.ToString("f6")},{coordinate.Longitude.ToString("f6")})";
                signalsImg.Source = ImageSource.FromResource(imgSourceName);
                signalsText.Text = "  " + accuracy.ToString("f2") + "m";
                // A "UNISTRONG" mode, matched case-insensitively, shows the accuracy panel, which
                // also keeps the service running in OnDisappearing and after the first fix. Any
                // other mode hides the plus icon.
                if (SharedPreferencesProxy.GetInstance().GetFunc(SharedPreferencesProxy.SPKey.LocattionMode).ToUpper() == "UNISTRONG")
                {
                    signalsAccuracy.IsVisible = true;
                }
                else
                {
                    signalPlus.IsVisible = false;
                }
            });
        }

        /// <summary>
        /// 开始测距
        /// </summary>
        private void TryAddDistanceTextAndLine()
        {
            // Both items are added only when neither is on the map yet. If just one is present,
            // nothing is added.
            if (MapView.Texts.Contains(distanceText) || MapView.Polylines.Contains(distanceLine)) return;
            MapView.Texts.Add(distanceText);
            MapView.Polylines.Add(distanceLine);
        }

        private void TryAddDeviceDistanceTextAndLine()
        {
            // Same rule for the device distance text and line: they are added together, and only
            // when neither is on the map.
            if (MapView.Texts.Contains(deviceDistanceText) || MapView.Polylines.Contains(deviceDistanceLine)) return;
            MapView.Texts.Add(deviceDistanceText);
            MapView.Polylines.Add(deviceDistanceLine);
        }
    }
}
#pragma warning restore CS1591
