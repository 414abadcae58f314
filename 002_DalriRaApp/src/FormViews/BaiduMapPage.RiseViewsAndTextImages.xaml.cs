/*
 * Keeps the distance overlays, the slide-up panels and the map text images of BaiduMapPage in step
 * with the view model and with events. UpdateDistanceText finds a reference point and draws a line
 * with a midpoint label from it to localPosition. When baiduMapViewModel.ShowsGnssPin is set, it
 * draws a second line and label from the same point to GnssLPosition. InitialRaiseView must run
 * before any Add handler or RemoveRaiseView, because those dereference the Lazy fields it creates.
 * Each panel is built on first use, placed just below slideMenuLayout's bottom edge and slid up
 * into view, and RemoveRaiseView later detaches every panel that was built. The text-image
 * handlers add or remove entries in mapView.TextImages, either by instance or by matching Tag.
 */
using DalriRa.App.CommonUtils;
using DalriRa.App.ContentViews;
using DalriRa.App.Events;
using DalriRa.App.FormViews;
using DalriRa.App.Log;
using DalriRa.App.Models;
using DalriRa.App.UIControlViews;
using DalriRa.App.Utils;
using DalriRa.App.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.CaltadexMap;
using DalriRa.App.BLL;
using System.Collections.Generic;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using Device = Xamarin.Forms.Device;
using System.Timers;
using Plugin.Connectivity;
using BrataLix.ContentViews;

namespace DalriRa.App.FormViews
{
    /// <summary>
    /// 百度地图视图
    /// </summary>
    public partial class BaiduMapPage : BaseContentPage
    {
        public void UpdateDistanceText()
        {
            // Until data has finished loading, no overlay is touched, not even removed.
            if (!IsFinishedLoadData)
                return;
            // If no reference point is found, this (0,0) default goes through the same
            // IsOutOfChina checks below as a real point.
            var endPoint = new Coordinate(0, 0);

            // The reference point is cached in MapBaseViewModel.LastPoint, so the pins are
            // searched only while no point has been found. A null result leaves the cache empty,
            // and the next call searches again.
            if (MapBaseViewModel.LastPoint == null)
            {
                var lastPoint = _pointBll.GetPointInfoForDistanceLine(MapView.Pins);
                if (lastPoint != null)
                {
                    MapBaseViewModel.LastPoint = lastPoint;
                    endPoint = new Coordinate(lastPoint.Latitude, lastPoint.Longitude);
                }
            }
            else
            {
                endPoint = new Coordinate(MapBaseViewModel.LastPoint.Latitude, MapBaseViewModel.LastPoint.Longitude);
            }

            // An early return here also skips the GNSS section, so the device overlays keep
            // whatever they last showed.
            if (CoordinateUtils.IsOutOfChina(localPosition.Longitude, localPosition.Latitude))
                return;
            if (!CoordinateUtils.IsOutOfChina(endPoint.Longitude, endPoint.Latitude))
            {
                var points = new ObservableCollection<Coordinate>()
                {
                    endPoint,
                    localPosition
                };

                // Points are assigned before TryAddDistanceTextAndLine so that the line carries
                // the current endpoints when it is attached.
                distanceLine.Points = points;

                TryAddDistanceTextAndLine();

                // The label sits at the plain mean of both latitudes and both longitudes. For
                // example, (30,120) and (32,122) put it at (31,121).
                distanceText.Coordinate = new Coordinate((points[0].Latitude + points[1].Latitude) / 2,
                    (points[0].Longitude + points[1].Longitude) / 2);

                // The distance from CalCoodinateDistance is shown with "M" appended, for example
                // 125 becomes "125M".
                distanceText.Content = CoordinateUtils.CalCoodinateDistance(points[0], points[1]) + "M";
            }
            else
            {
                // If the reference point fails the check, the phone-to-point overlays are taken
                // off the map instead of being updated.
                MapView.Texts.Remove(distanceText);
                MapView.Polylines.Remove(distanceLine);

            }


            // This block repeats the steps above for GnssLPosition, using its own line and label
            // objects.
            if (baiduMapViewModel.ShowsGnssPin)
            {
                if (CoordinateUtils.IsOutOfChina(GnssLPosition.Longitude, GnssLPosition.Latitude))
                    return;
                if (!CoordinateUtils.IsOutOfChina(endPoint.Longitude, endPoint.Latitude))
                {
                    var points = new ObservableCollection<Coordinate>()
                    {
                        endPoint,
                        GnssLPosition
                    };

                    deviceDistanceLine.Points = points;

                    TryAddDeviceDistanceTextAndLine();

                    deviceDistanceText.Coordinate = new Coordinate((points[0].Latitude + points[1].Latitude) / 2,
                        (points[0].Longitude + points[1].Longitude) / 2);
                    deviceDistanceText.Content = CoordinateUtils.CalCoodinateDistance(points[0], points[1]) + "M";
                }
            }
            else
            {
                // With the GNSS pin hidden, its distance overlays are removed whether or not they
                // were ever added.
                MapView.Texts.Remove(deviceDistanceText);
                MapView.Polylines.Remove(deviceDistanceLine);
            }
        }

        private void InitialRaiseView()
        {
            // Only the factories are stored here, and none of the panels is constructed yet. Each
            // panel is created on its first .Value access and shares baiduMapViewModel.
            lazyLocationView = new Lazy<LocationRiseView>(() => new LocationRiseView(baiduMapViewModel));
            lazyEditPinRiseView = new Lazy<EditPinRiseView>(() => new EditPinRiseView(baiduMapViewModel));
            lazyAddPinView = new Lazy<AddPinRiseView>(() => new AddPinRiseView(baiduMapViewModel));
            lazyAddTransView = new Lazy<AddTransRiseView>(() => new AddTransRiseView(baiduMapViewModel));
            lazyViewMarkerRiseView = new Lazy<ViewMarkerRiseView>(() => new ViewMarkerRiseView(baiduMapViewModel));
            lazyViewDragRiseView = new Lazy<DragPointRiseView>(() => new DragPointRiseView(baiduMapViewModel));
            lazySetCodesRiseView = new Lazy<SetCodesRiseView>(() => new SetCodesRiseView(baiduMapViewModel));
            lazySetLoopsRiseView = new Lazy<SetLoopsRiseView>(() => new SetLoopsRiseView(baiduMapViewModel));
            lazyViewNavigationPointRiseView =
                new Lazy<NavigationPointRiseView>(() => new NavigationPointRiseView(baiduMapViewModel));
            lazySegmentPositioningRiseView = new Lazy<SegmentPositioningRiseView>(() =>
                new SegmentPositioningRiseView(baiduMapViewModel));

            //仪表盘
            lazyRodPanelView = new Lazy<RodPanelView>(() => new RodPanelView(baiduMapViewModel));
            lazyHousePanelView = new Lazy<HousePanelView>(() => new HousePanelView(baiduMapViewModel));
            lazyFeaturePanelView = new Lazy<FeaturePanelView>(() => new FeaturePanelView(baiduMapViewModel));
            lazySubstationPanelView = new Lazy<SubstationPanelView>(() => new SubstationPanelView(baiduMapViewModel));
            lazyCornerPanelView = new Lazy<CornerPanelView>(() => new CornerPanelView(baiduMapViewModel));
            lazyCablePanelView = new Lazy<CablePanelView>(() => new CablePanelView(baiduMapViewModel));
            lazyElectricPanelView = new Lazy<ElectricPanelView>(() => new ElectricPanelView(baiduMapViewModel));
            lazyTransformerPanelView = new Lazy<TransformerPanelView>(() => new TransformerPanelView(baiduMapViewModel));
            lazyLowCrossarmPanelView = new Lazy<LowCrossarmPanelView>(() => new LowCrossarmPanelView(baiduMapViewModel));
        }

        /// <summary>
        /// 移除已添加的自定义视图
        /// </summary>
        private void RemoveRaiseView()
        {
            // Each panel is checked with IsValueCreated, so detaching never builds a panel that
            // was never shown. The Lazy values themselves are kept.
            if (lazyLocationView.IsValueCreated)
            {
                slideMenuLayout.Children.Remove(lazyLocationView.Value);
            }

            if (lazyEditPinRiseView.IsValueCreated)
            {
                slideMenuLayout.Children.Remove(lazyEditPinRiseView.Value);
            }

            if (lazyAddPinView.IsValueCreated)
            {
                slideMenuLayout.Children.Remove(lazyAddPinView.Value);
            }

            if (lazyAddTransView.IsValueCreated)
            {
                slideMenuLayout.Children.Remove(lazyAddTransView.Value);
            }

            // Besides detaching panels, this closes the parent's right panel.
            if (parentView.IsShowRightPanel)
            {
                parentView.IsShowRightPanel = false;
            }

            if (lazyViewMarkerRiseView.IsValueCreated)
            {
                slideMenuLayout.Children.Remove(lazyViewMarkerRiseView.Value);
            }

            if (lazyViewDragRiseView.IsValueCreated)
            {
                slideMenuLayout.Children.Remove(lazyViewDragRiseView.Value);
            }

            // Clears the same IsAddView flag that tapping AddView clears.
            baiduMapViewModel.mapPageModel.IsAddView = false;

            if (lazySetCodesRiseView.IsValueCreated)
            {
                slideMenuLayout.Children.Remove(lazySetCodesRiseView.Value);
            }

            if (lazySetLoopsRiseView.IsValueCreated)
            {
                slideMenuLayout.Children.Remove(lazySetLoopsRiseView.Value);
            }

            if (lazyViewNavigationPointRiseView.IsValueCreated)
            {
                slideMenuLayout.Children.Remove(lazyViewNavigationPointRiseView.Value);
            }

            if (lazySegmentPositioningRiseView.IsValueCreated)
            {
                slideMenuLayout.Children.Remove(lazySegmentPositioningRiseView.Value);
            }

            if (lazyRodPanelView.IsValueCreated)
            {
                slideMenuLayout.Children.Remove(lazyRodPanelView.Value);
            }

            if (lazyHousePanelView.IsValueCreated)
            {
                slideMenuLayout.Children.Remove(lazyHousePanelView.Value);
            }

            if (lazyFeaturePanelView.IsValueCreated)
            {
                slideMenuLayout.Children.Remove(lazyFeaturePanelView.Value);
            }

            if (lazySubstationPanelView.IsValueCreated)
            {
                slideMenuLayout.Children.Remove(lazySubstationPanelView.Value);
            }

            if (lazyCornerPanelView.IsValueCreated)
            {
                slideMenuLayout.Children.Remove(lazyCornerPanelView.Value);
            }

            if (lazyCablePanelView.IsValueCreated)
            {
                slideMenuLayout.Children.Remove(lazyCablePanelView.Value);
            }

            if (lazyElectricPanelView.IsValueCreated)
            {
                slideMenuLayout.Children.Remove(lazyElectricPanelView.Value);
            }

            if (lazyTransformerPanelView.IsValueCreated)
            {
                slideMenuLayout.Children.Remove(lazyTransformerPanelView.Value);
            }

            if (lazyLowCrossarmPanelView.IsValueCreated)
            {
                slideMenuLayout.Children.Remove(lazyLowCrossarmPanelView.Value);
            }

            // Restores the map height to the content height minus 50. For example, a content
            // height of 800 gives 750.
            mapView.HeightRequest = AppNatureProxy.GetInstance().GetContentHeight() - 50;
        }

        private void UpdateServeyState(ZoneInfoDetail currentZoneInfoDetail)
        {
            #region 作业状态：只要被编辑就启动作业状态6-采集中
            // Only the values "2", "5" and "6" cause an update, each to "6". Any other value,
            // including null, leaves the stored state as it is.
            if (currentZoneInfoDetail.SurveyStateValue == "5" || currentZoneInfoDetail.SurveyStateValue == "6" || currentZoneInfoDetail.SurveyStateValue == "2")
            {
                ProjectBLL.GetInstance().UpdateServeyState(currentZoneInfoDetail.SurveyId, "6");
            }
            #endregion
        }

        private void InitAddBtnTapped()
        {
            // Tapping AddView only hides it through the view model flag, and nothing is removed
            // from the layout.
            var gpsAddViewTap = new TapGestureRecognizer();
            gpsAddViewTap.Tapped += (sender, e) =>
            {
                baiduMapViewModel.mapPageModel.IsAddView = false;

            };
            AddView.GestureRecognizers.Add(gpsAddViewTap);
        }

        /// <summary>
        /// 添加标记楼层，标记单元视图
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        private void AddSetCodesRiseView(object sender, EventArgs args)
        {
            // On first use the panel is added at x=0 and y=slideMenuLayout.Height+BottomOffset,
            // below the visible area. The later calls reuse it at that position.
            if (!lazySetCodesRiseView.IsValueCreated)
            {
                slideMenuLayout.Children.Add(lazySetCodesRiseView.Value,
                    Constraint.RelativeToParent(layoutView => 0),
                    Constraint.RelativeToParent(layoutView => slideMenuLayout.Height + BottomOffset));
            }

            // A fresh BatchSetCodesModel is set on every opening, so values from the previous
            // batch are not shown again.
            baiduMapViewModel.mapPageModel.SetCodesInfo = new BatchSetCodesModel();

            // Raising the panel keeps it above the map and any other panel already in the layout.
            slideMenuLayout?.RaiseChild(lazySetCodesRiseView.Value);

            // The panel slides up by its height plus BottomOffset over 50 ms. For example, with a
            // layout height of 600, a BottomOffset of 20 and a panel height of 300, it starts at
            // y=620 and moves by -320 to y=300, so its bottom meets the layout bottom at 600. The
            // animation is not awaited.
            lazySetCodesRiseView.Value.TranslateTo(0, -lazySetCodesRiseView.Value.Height - BottomOffset, 50);
        }

        /// <summary>
        /// 批量设置回路视图
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        private void AddSetLoopsRiseView(object sender, EventArgs args)
        {
            // Uses the same add, raise and slide-up steps as the set-codes panel, but leaves the
            // view model's data as it is.
            if (!lazySetLoopsRiseView.IsValueCreated)
            {
                slideMenuLayout.Children.Add(lazySetLoopsRiseView.Value,
                    Constraint.RelativeToParent(layoutView => 0),
                    Constraint.RelativeToParent(layoutView => slideMenuLayout.Height + BottomOffset));
            }

            slideMenuLayout?.RaiseChild(lazySetLoopsRiseView.Value);

            lazySetLoopsRiseView.Value.TranslateTo(0, -lazySetLoopsRiseView.Value.Height - BottomOffset, 50);
        }

        /// <summary>
        /// 显示路线导航点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        private void AddLookUpNavigationPointPinRiseView(object sender, AddLookUpNavigationPointPinRiseViewEventArgs args)
        {
            if (!lazyViewNavigationPointRiseView.IsValueCreated)
            {
                slideMenuLayout.Children.Add(lazyViewNavigationPointRiseView.Value,
                    Constraint.RelativeToParent(layoutView => 0),
                    Constraint.RelativeToParent(layoutView => slideMenuLayout.Height + BottomOffset));
            }

            // The navigation point from the event is set before the panel is shown, so its
            // bindings show this point.
            baiduMapViewModel.mapPageModel.NavigationPoint = args.LookUpNavigationPointPinModel;

            slideMenuLayout?.RaiseChild(lazyViewNavigationPointRiseView.Value);

            lazyViewNavigationPointRiseView.Value.TranslateTo(0, -lazyViewNavigationPointRiseView.Value.Height - BottomOffset, 50);
        }

        /// <summary>
        /// 弹出节点定位界面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        private void InitSegmetPositioningRiseView(object sender, WirewayRiseViewEventArgs args)
        {
            if (!lazySegmentPositioningRiseView.IsValueCreated)
            {
                slideMenuLayout.Children.Add(lazySegmentPositioningRiseView.Value,
                    Constraint.RelativeToParent(layoutView => 0),
                    Constraint.RelativeToParent(layoutView => slideMenuLayout.Height + BottomOffset));
            }

            // The polyline is expected to have at least two points, and the distance is taken only
            // between the first two. The value becomes EntryDJText, and EntryDFSText starts empty
            // for new input.
            baiduMapViewModel.mapPageModel.Polyline = args.polyline;
            var distance = CoordinateUtils.CalCoodinateDistance(args.polyline.Points[0], args.polyline.Points[1]);
            baiduMapViewModel.mapPageModel.EntryDJText = $"{distance}";
            baiduMapViewModel.mapPageModel.EntryDFSText = string.Empty;

            slideMenuLayout?.RaiseChild(lazySegmentPositioningRiseView.Value);

            lazySegmentPositioningRiseView.Value.TranslateTo(0, -lazySegmentPositioningRiseView.Value.Height - BottomOffset, 50);
        }

        private void AddMapTextImage(object sender, MapTextImageEventArgs args)
        {
            // zoomLevel is zero or more only when mapView.ZoomLevel is at least 19.
            var zoomLevel = mapView.ZoomLevel - 19;

            // A tag containing "_" is always added. Any other tag is skipped below zoom 19. For
            // example, at ZoomLevel 18, "A12" is dropped and "A_12" is added. Tag must be non-null
            // for ToString.
            if (!args.MapTextImage.Tag.ToString().Contains("_") && !(zoomLevel >= 0))
            {
                return;
            }

            // The first image whose Tag matches under == is removed, so the new one replaces it
            // instead of doubling it.
            var textImage = mapView.TextImages?.FirstOrDefault(p => p.Tag == args.MapTextImage.Tag);

            if (textImage != null)
            {
                mapView.TextImages.Remove(textImage);
            }

            mapView.TextImages?.Add(args.MapTextImage);
        }

        private void AddRangeMapTextImage(object sender, RangeMapTextImageEventArgs args)
        {
            // Unlike AddMapTextImage, this applies no zoom filter and no replacement by Tag.
            foreach (var item in args.MapTextImageList)
            {
                mapView.TextImages.Add(item);
            }
        }

        private void RemoveMapTextImage(object sender, MapTextImageEventArgs args)
        {
            // Removes by instance, so an image with an equal Tag but a different object stays.
            mapView.TextImages.Remove(args.MapTextImage);
        }

        private void RemoveMapTextImageByTextImageId(object sender, MapTextImageEventArgs args)
        {
            // Only the first image whose Tag matches the id is removed.
            var mapTextImage = mapView.TextImages.FirstOrDefault(x => x.Tag == args.MapTextImageId);
            if (mapTextImage != null)
                mapView.TextImages.Remove(mapTextImage);
        }

        private void RemoveRangeMapTextImage(object sender, RangeMapTextImageEventArgs args)
        {
            foreach (var item in args.MapTextImageList)
            {
                mapView.TextImages.Remove(item);
            }
        }

        private void RemoveRangeMapTextImageByTextImageIds(object sender, RangeMapTextImageEventArgs args)
        {
            try
            {
                // A null id list does nothing.
                if (args.MapTextImageIds != null)
                {
                    // ToList takes a snapshot, so removing items does not change the sequence that
                    // is being enumerated.
                    var textImages = mapView.TextImages.Where(p => args.MapTextImageIds.Contains(p.Tag)).ToList();

                    if (textImages == null)
                        return;

                    foreach (var item in textImages)
                    {
                        mapView.TextImages.Remove(item);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception is logged at debug level and swallowed, and images removed before
                // the failure stay removed.
                var str = "method: RemoveRangeMapTextImageByTextImageIds, details:ex:" + ex.Message;
                LoggerFactory.GetLogger(typeof(BaiduMapPage)).Logger_Debug(str);
                return;
            }
        }

        private void AddLongPressPointRiseView(object sender, EventArgs args)
        {
            // Unlike the other Add handlers, this adds the panel to slideMenuLayout on every call,
            // not only when it is first created. The positioning and slide-up are the same.
            slideMenuLayout.Children.Add(lazyAddPinView.Value,
                Constraint.RelativeToParent(layoutview => 0),
                Constraint.RelativeToParent(layoutView => slideMenuLayout.Height + BottomOffset));
            slideMenuLayout?.RaiseChild(lazyAddPinView.Value);
            lazyAddPinView.Value.TranslateTo(0, -lazyAddPinView.Value.Height - BottomOffset, 50);
        }

        public void FinishEvent()
        {
            // The finish handling is passed directly to the view model.
            baiduMapViewModel.FinishHandle();
        }
    }
}
