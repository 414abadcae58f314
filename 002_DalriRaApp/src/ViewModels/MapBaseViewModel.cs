/*
 * Builds the overlays that the map view models draw (point pins, marker pins, navigation-point
 * pins and connecting polylines) and updates existing pins in place. Each factory method wires the
 * overlay's Clicked event, and the Drag event for draggable point pins, to a MapEvents raise
 * method, so user interaction leaves through MapEvents rather than coming back into this class.
 * BatchDrawMapOverlays uses the point-pin and polyline factories to chain a run of points into a
 * path, then hands pins, text labels and polylines to MapEvents in that order. Where a map type is
 * passed in, coordinates are converted to that map's coordinate system first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DalriRa.App.BnsCommand;
using DalriRa.App.CommonUtils;
using DalriRa.App.Constant;
using DalriRa.App.Events;
using DalriRa.App.Models;
using Xamarin.Forms;
using Xamarin.Forms.CaltadexMap;
using Xamarin.Forms.Internals;

namespace DalriRa.App.ViewModels
{
    public class MapBaseViewModel : BaseViewModels
    {
        public bool canClick { get; set; }
        /// <summary>
        /// Static, so one current point is shared by every instance of every derived view model.
        /// </summary>
        public static PointInfo CurrentPoint { get; set; }
        /// <summary>
        /// Static like CurrentPoint; whatever one view model stores here, the others read.
        /// </summary>
        public static PointInfo LastPoint { get; set; }
        public bool IsSyncSurvey{get; set;}


        /// <summary>
        /// These three command services are static, so each one keeps a single state for the whole
        /// app, and each is a separate BnsCommandService instance.
        /// </summary>
        public static IBnsCommandService normalRevokeService = new BnsCommandService();
        public static IBnsCommandService reformRevokeService = new BnsCommandService();
        public static IBnsCommandService correctService = new BnsCommandService();
        /// <summary>
        /// Returns a pin whose Info holds the PointInfo and whose Tag holds its Id, so later
        /// lookups and click handlers can get back to the point.
        /// </summary>
        protected Pin InitPointPin(PointInfo pointInfo, string typeValue = null, bool isGraggable = true, bool isSwitchView = false)
        {
            var pin = new Pin
            {
                Title = "",
                Coordinate = new Coordinate(pointInfo.Latitude, pointInfo.Longitude),
                Animate = true,
                Draggable = isGraggable,
                Enabled3D = true,
                Image=ResourceUtils.GetNormalPinImageSource(pointInfo.Type, typeValue,isSwitchView),
                Info = pointInfo,
                Tag = pointInfo.Id
            };
            // Any exception while the handlers are attached is swallowed, and the pin is still
            // returned, possibly without handlers.
            try
            {
                // Only draggable pins get a Drag handler, so a pin built with isGraggable false
                // never raises the dragged-pin event.
                if (isGraggable)
                    pin.Drag += delegate (object s, AnnotationDragEventArgs e)
                    {
                        // Drag events reach listeners through MapEvents with the sender cast to
                        // Pin; the cast gives null if the sender is not a Pin.
                        MapEvents.RaiseDragedMapPinEventHandle(s as Pin, e);
                    };

                pin.Clicked += delegate (object s, EventArgs e) {
                    MapEvents.RaiseClickMapPinEventHandle(s as Pin);
                };

            }
            catch (Exception)
            {
            }
            return pin;
        }

        /// <summary>
        /// Marker coordinates are read as BD09. They are converted only when mapType equals the
        /// TencentMap enum value written as a number string; any other mapType keeps them
        /// unchanged.
        /// </summary>
        protected List<Pin> InitMarkerPin(List<MarkerInfo> markerInfo ,string mapType)
        {
            List<Pin> pins = new List<Pin>();
            for (int index = 0; index < markerInfo.Count; index++)
            {
                Coordinate coordinate = new Coordinate(markerInfo[index].Latitude, markerInfo[index].Longitude);
                // mapType is compared as a string, so it must be the integer form of the enum (for
                // example "1"), not the enum name.
                if (mapType == ((int)MapTypeEnum.TencentMap).ToString())
                {
                    coordinate = CoordinateUtils.Bd09ConvertToGcj02(coordinate);
                }
                Pin pin = new Pin
                {
                    Coordinate = coordinate,
                    Enabled3D = true,
                    Image=ResourceUtils.GetXImageFromResource("marker"),
                    Info = markerInfo[index]
                };
                pin.Clicked += delegate (object s, EventArgs e) { MapEvents.RaiseClickMapMarkerPinEventHandle(s as Pin); };
                pins.Add(pin);
            }
            return pins;
        }

        /// <summary>
        /// Only the first pin whose Info.Id matches is updated. A null pin list, or no match,
        /// leaves everything unchanged and returns quietly.
        /// </summary>
        protected void UpdatePinImageAndInfo(PointInfo pointInfo, string typeValue, IList<Pin> pins,bool isSwitchView = false)
        {
            var pin = pins?.FirstOrDefault(o => o.Info?.Id == pointInfo.Id);
            if (pin == null) return;
            // Image, position and Info are all replaced, so the pin then reflects the new type,
            // location and data of the point.
            pin.Image = ResourceUtils.GetNormalPinImageSource(pointInfo.Type, typeValue, isSwitchView);
            pin.Coordinate = new Coordinate(pointInfo.Latitude, pointInfo.Longitude);
            pin.Info = pointInfo;
        }
        /// <summary>
        /// Builds a straight two-point line. Its colour comes from the voltage level, and a null
        /// polylineInfo passes a null voltage to GetLineColor.
        /// </summary>
        protected Polyline InitPolyline(PolylineInfo polylineInfo, Coordinate startCoord, Coordinate endCoord)
        {
            var polyline = new Polyline()
            {
                Points = new System.Collections.ObjectModel.ObservableCollection<Coordinate>()
                {
                    startCoord,
                    endCoord
                },
                Color= VoltageLevelConstant.GetLineColor(polylineInfo?.LineVoltage),
                Info = polylineInfo
            };

            // Only Android (5) and iOS (2) set a width; on any other platform the polyline keeps
            // its default width.
            switch (Device.RuntimePlatform)
            {
                case Device.Android:
                    polyline.Width = 5;
                    break;
                case Device.iOS:
                    polyline.Width = 2;
                    break;
            }

            polyline.Clicked += (s, e) => {
                MapEvents.RaiseClickMapPolylineEventHandle(s as Polyline);
            };
            return polyline;
        }

        /// <summary>
        /// Looks up the line's start and end points by StartId and EndId in pointInfoList. It
        /// returns null without building a line when either end lies outside China, so callers must
        /// handle a null result.
        /// </summary>
        protected Polyline InitPolylineByPointInfoList(PolylineInfo line, List<PointInfo>  pointInfoList)
        {
            Coordinate startCoordinate = pointInfoList.Where(x => x.Id.Equals(line.StartId)).Select(x => new Coordinate(x.Latitude, x.Longitude)).FirstOrDefault();

            Coordinate endCoordinate = pointInfoList.Where(x => x.Id.Equals(line.EndId)).Select(x => new Coordinate(x.Latitude, x.Longitude)).FirstOrDefault();
            if (CoordinateUtils.IsOutOfChina(startCoordinate.Longitude, startCoordinate.Latitude) || CoordinateUtils.IsOutOfChina(endCoordinate.Longitude, endCoordinate.Latitude))
                return null;
            return InitPolyline(line, startCoordinate, endCoordinate);
        }

        /// <summary>
        /// Draws a path through pointList in list order, starting at startCoor. For example, with
        /// startCoor A and points P1 and P2 it builds lines A→P1 and P1→P2. Each line's StartId is
        /// the point's Parent, not necessarily the previous point in the list.
        /// </summary>
        protected virtual void BatchDrawMapOverlays(List<PointInfo> pointList, List<CellModelInfoForPoint> cellListForPoint, Coordinate startCoor,string lineVoltage, string typeValue = null, bool isSwitchView = false)
        {
            List<Polyline> polylines = new List<Polyline>();
            List<Pin> pinList = new List<Pin>();
            List<Xamarin.Forms.CaltadexMap.Text> textList = new List<Xamarin.Forms.CaltadexMap.Text>();
            for (int i = 0; i < pointList.Count; i++)
            {
                // Every pin in a batch is draggable, whatever else the caller passes.
                var pin = InitPointPin(pointList[i], typeValue, true, isSwitchView);
                
                pinList.Add(pin);
                Coordinate endCoor = new Coordinate(pointList[i].Latitude, pointList[i].Longitude);

                PolylineInfo lineInfo = new PolylineInfo
                {
                    StartId = pointList[i].Parent,
                    EndId = pointList[i].Id,
                    EndType = pointList[i].Type,
                    LineVoltage = lineVoltage
                };
                var line = InitPolyline(lineInfo, startCoor, endCoor);
                polylines.Add(line);
                // The end of this segment becomes the start of the next, which is what makes the
                // lines a continuous chain.
                startCoor = endCoor;
                //计算文本标签
                List<CellModelInfoForPoint> cellList = cellListForPoint.Where(x => x.MainId == pointList[i].Id).ToList();
                // The label code is worked out from the cells whose MainId equals this point's Id.
                string id = PointTypeConsts.GetPointCode(cellList);
                // Substation points get a pin and a line but no text label.
                if (pointList[i].Type != "substation")
                {
                    Xamarin.Forms.CaltadexMap.Text text = pointList[i].GetMapText(id);
                    textList.Add(text);
                }
            }
            // Nothing is added to the map until the loop has finished. The three collections are
            // then raised in a fixed order: pins, texts, polylines.
            MapEvents.RaiseAddRangePinEventHandler(pinList);
            MapEvents.RasieAddRangeTextEventHandler(textList);
            MapEvents.RaiseAddPolylinesEventHandler(polylines);
        }

        /// <summary>
        /// Navigation-point latitude and longitude are degree-minute-second values and are first
        /// turned into decimal degrees (WGS84).
        /// </summary>
        protected List<Pin> InitNavigationPointsPin(List<NavigationPointInfo> navigationPointInfos, string mapType)
        {
            List<Pin> pins = new List<Pin>();
            for (int index = 0; index < navigationPointInfos.Count; index++)
            {
                double latitude = CoordinateUtils.Dms2D(navigationPointInfos[index].Latitude);
                double longitude = CoordinateUtils.Dms2D(navigationPointInfos[index].Longitude);
                Coordinate coordinate = new Coordinate(latitude, longitude);
                if (mapType == ((int)MapTypeEnum.TencentMap).ToString())
                {
                    // For Tencent maps WGS84 is converted to GCJ02 here; note this helper takes
                    // longitude before latitude.
                    coordinate = CoordinateUtils.Gps84ConvertToGcj02(longitude, latitude);
                }else if (mapType == ((int)MapTypeEnum.BaiduMap).ToString())
                {
                    // For Baidu maps the conversion to BD coordinates is done by the platform
                    // service from DependencyService. Any other map type uses the decimal WGS84
                    // values unchanged.
                    coordinate = DependencyService.Get<ICalculateUtils>().CoordinateConverterToBd(new Coordinate(latitude, longitude), MapCoordType.WGS84.ToString());
                }
                Pin pin = new Pin
                {
                    Coordinate = coordinate,
                    Enabled3D = true,
                    Image = ResourceUtils.GetXImageFromResource("navigationpoint"),
                    Info = navigationPointInfos[index]
                };
                pin.Clicked += delegate (object s, EventArgs e) { MapEvents.RaiseClickMapNavigationPointIPinEventHandle(s as Pin); };
                pins.Add(pin);
            }
            return pins;
        }
    }
}
