/*
 * Hosts the map page that draws and removes pins, polylines and texts on a CaltadexMap control
 * when static MapEvents events are raised. The constructor builds the XAML tree, sizes the map,
 * applies the saved location mode, subscribes the handlers and wires a tap on the compass that
 * resets rotation. Other code changes the map only by raising those events with event args, and
 * the pin handlers then ask the view model, when one is set, to refresh the bottom panel. Polyline
 * and text removal can match overlays by the StartId and EndId of their Info or by their Tag, and
 * the text add handlers add texts only at zoom level 19 or higher. OnPop tears the page down by
 * clearing the overlays, shared view-model state, undo services and the image cache.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using DalriRa.App.BLL;
using DalriRa.App.CommonUtils;
using DalriRa.App.ContentViews;
using DalriRa.App.Events;
using DalriRa.App.Log;
using DalriRa.App.Models;
using DalriRa.App.UIControlViews;
using DalriRa.App.ViewModels;
using DalriRa.App.Utils;
using Xamarin.Forms;
using Xamarin.Forms.CaltadexMap;
using Xamarin.Forms.Xaml;
using Map = Xamarin.Forms.CaltadexMap.Map;

namespace DalriRa.App.FormViews
{
    public partial class BaiduMapPage : BaseContentPage
    {
        public Circle centerCircle = new Circle();

        /// <summary>
        /// Pin that marks the map center; Clickable and Draggable are false, so taps and drags on
        /// it are not handled as pin gestures.
        /// </summary>
        public Pin centerPin = new Pin
        {
            Clickable = false,
            Draggable = false,
            Enabled3D = true,
            Animate = true
        };

        /// <summary>
        /// Pin for the GNSS device position, anchored at its bottom edge so the bottom of the
        /// image, not its middle, sits on the coordinate; its image is loaded from resources when
        /// the page is constructed, through the cache that OnPop clears.
        /// </summary>
        public Pin gnssPin = new Pin
        {
            Draggable = false,
            Enabled3D = true,
            Animate = true,
            Anchor = AnchorEnum.Bottom,
            Image = ResourceUtils.GetXImageFromResource("unistrong")
        };

        public readonly int BottomOffset = 400;

        public Pin selectedPin;

        public double locationUpdateAltitude = 0;

        public Coordinate localPosition;

        public Coordinate GnssLPosition;

        public readonly Map MapView;

        public ZoneInfoDetail ZoneInfoParamIn = new ZoneInfoDetail();

        /// <summary>
        /// volatile so a thread reading the view model sees the latest assignment instead of a
        /// cached reference; the handlers below guard every use with ?. or a null check because it
        /// may be unset.
        /// </summary>
        public volatile BaiduMapViewModel baiduMapViewModel;

        public bool noGPS = true;

        public int locationTipFailedFlag = 0;

        readonly IPointBLL _pointBll = PointBLL.GetInstance();

        /// <summary>
        /// Gray dotted line of width 2; deviceDistanceLine below has identical settings, so on the
        /// map the two lines look the same.
        /// </summary>
        public readonly Polyline distanceLine = new Polyline
        {
            Color = Color.Gray,
            Width = 2,
            IsDottedLine = true
        };

        public readonly Polyline deviceDistanceLine = new Polyline
        {
            Color = Color.Gray,
            Width = 2,
            IsDottedLine = true
        };

        /// <summary>
        /// Black distance label; its Tag lets RemoveMapTextByTextId find it, and because AddMapText
        /// replaces any text with an equal Tag, adding it again does not leave two copies.
        /// </summary>
        public readonly Text distanceText = new Text
        {
            TextColor = Color.Black,
            TextSize = 30,
            Content = "档距计算中...",
            Tag = "distanceTag"
        };

        /// <summary>
        /// Red counterpart of distanceText with its own Tag, so the two labels are replaced and
        /// removed independently.
        /// </summary>
        public readonly Text deviceDistanceText = new Text
        {
            TextColor = Color.Red,
            TextSize = 30,
            Content = "档距计算中...",
            Tag = "deviceDistanceTag"
        };

        public Color TextColor = Color.Black;

        public bool CanNotUpdatePinAndCircleLocation = false;

        public bool isAddByLongClicked = false;

        public bool IsFinishedLoadData = false;

        public volatile bool isEntryFromProject = false;

        /// <summary>
        /// Once assigned, each Lazy field here builds its view on the first read of Value and
        /// returns that same instance on later reads.
        /// </summary>
        public Lazy<LocationRiseView> lazyLocationView;

        public SlideMenuRelativeLayout parentView;

        public Lazy<AddPinRiseView> lazyAddPinView;

        public Lazy<AddTransRiseView> lazyAddTransView;

        public Lazy<EditPinRiseView> lazyEditPinRiseView;

        public Lazy<BrataLix.ContentViews.ViewMarkerRiseView> lazyViewMarkerRiseView;

        public Lazy<DragPointRiseView> lazyViewDragRiseView;

        public Lazy<SetCodesRiseView> lazySetCodesRiseView;

        public Lazy<SetLoopsRiseView> lazySetLoopsRiseView;

        public Lazy<RodPanelView> lazyRodPanelView;

        public Lazy<HousePanelView> lazyHousePanelView;

        public Lazy<FeaturePanelView> lazyFeaturePanelView;

        public Lazy<SubstationPanelView> lazySubstationPanelView;

        public Lazy<CornerPanelView> lazyCornerPanelView;

        public Lazy<CablePanelView> lazyCablePanelView;

        public Lazy<ElectricPanelView> lazyElectricPanelView;

        public Lazy<TransformerPanelView> lazyTransformerPanelView;

        public Lazy<LowCrossarmPanelView> lazyLowCrossarmPanelView;

        public Lazy<NavigationPointRiseView> lazyViewNavigationPointRiseView;

        public Lazy<SegmentPositioningRiseView> lazySegmentPositioningRiseView;

        public BottomPanel BottomPanel;

        public bool ReStart = true;

        /// <summary>
        /// The compass image is built from an embedded resource at 250 by 250 units when the page
        /// is constructed; volatile like baiduMapViewModel.
        /// </summary>
        public volatile Image compassImg = new Image { Source = ImageSource.FromResource("BrataLix.Images.compass.png"), WidthRequest = 250, HeightRequest = 250 };

        public BaiduMapPage()
        {
            // Must run first: it creates mapView, bottomPanel, slideMenuLayout and the other
            // XAML-named elements that the following lines read.
            InitializeComponent();

            // 工作台地图界面高度(基本上用来撑开空间)
            mapView.HeightRequest = AppNatureProxy.GetInstance().GetContentHeight() - (double)50;
            // MapView has to be set before InitEventHandler, which subscribes to MapView.Loaded
            // and would hit a null reference otherwise; the height set above is the content height
            // minus 50, e.g. 800 gives 750.
            MapView = mapView;
            BottomPanel = bottomPanel;
            // InitialLocationMode reads mapView directly, so it only depends on
            // InitializeComponent having run.
            InitialLocationMode();
            InitEventHandler();
            parentView = slideMenuLayout;
            // These run after InitializeComponent, so the controls start hidden whatever the XAML
            // sets.
            resetBtn.IsVisible = false;
            AddView.IsVisible = false;
            reformtab.IsVisible = false;

            //指片 点击 关闭车头方向锁定
            var guesture = new TapGestureRecognizer();
            // Every tap resets both Bearing and CameraRotation to 0, whatever their values were.
            guesture.Tapped += (s, e) =>
            {
                MapView.Bearing = 0;
                MapView.CameraRotation = 0;
            };
            mapCompass.GestureRecognizers.Add(guesture);
        }

        /// <summary>
        /// 初始化事件处理函数
        /// </summary>
        void InitEventHandler()
        {
            // MapEvents members are reached through the type name, so they are static: any code
            // that raises them reaches this page's map while these handlers are attached. Loaded
            // belongs to this map instance and runs MapView_Loaded to place the compass.
            MapView.Loaded += MapView_Loaded;
            MapEvents.AddMapPinEventHandler += AddMapPin;
            MapEvents.AddRangeMapPinEventHandler += AddRangeMapPin;
            MapEvents.RemoveMapPinEventHandler += RemoveMapPin;
            MapEvents.RemoveRangeMapPinEventHandler += RemoveRangeMapPin;
            MapEvents.RemoveRangeMapPinByPointIdsEventHandler += RemoveRangeMapPinByPointIds;
            MapEvents.RemoveRangeMapPinByPointIdEventHandler += RemoveRangeMapPinByPointId;
            MapEvents.AddMapPolylineEventHandler += AddMapPolyline;
            MapEvents.RemoveMapPolylineEventHandler += RemoveMapPolyline;
            MapEvents.RemoveRangeMapPolylineEventHandler += RemoveRangeMapPolylines;
            MapEvents.RemoveRangeMapPolylineByTextIdsEventHandler += RemoveRangeUnionMapPolylines;
            MapEvents.AddMapTextEventHandler += AddMapText;
            MapEvents.RemoveMapTextEventHandler += RemoveMapText;
            MapEvents.RemoveMapTextByTextIdEventHandler += RemoveMapTextByTextId;
            MapEvents.RemoveRangeMapTextEventHandler += RemoveRangeMapText;
            MapEvents.RemoveRangeMapTextByUnionIdsEventHandler += RemoveRangeMapTextByTextIds;
            MapEvents.AddLookUpMarkerPinRiseViewEventHandle += AddLookUpWarkerPinRiseView;
            MapEvents.UpdateMapTextPositionEventHandler += UpdateMapTextPosition;//修改文本位置
            MapEvents.UpdateMapTextCodeEventHandler += UpdateMapTextCode;//修改文本
            MapEvents.RemoveMaplineBylineEventHandler += RemoveMapPolylinesByline;
            MapEvents.AddRangeMapTextEventHandler += AddRangeMapText;
            MapEvents.AddRangeMapPolylinesEventHandler += AddRangeMapPolyline;
            MapEvents.AddDragPointRiseViewEventHandler += AddDragPointRiseView;
            MapEvents.UpdateRangeMapTextCodeEventHandler += UpdateRangeMapTextCode;
            MapEvents.AddLookUpNavigationPointPinRiseViewEventHandle += AddLookUpNavigationPointPinRiseView;
            MapEvents.WrirewayRiseViewEventHandle += InitSegmetPositioningRiseView;
            MapEvents.AddMapTextImageEventHandler += AddMapTextImage;
            MapEvents.AddRangeMapTextImageEventHandler += AddRangeMapTextImage;
            MapEvents.RemoveMapTextImageEventHandler += RemoveMapTextImage;
            MapEvents.RemoveMapTextImageByTextImageIdEventHandler += RemoveMapTextImageByTextImageId;
            MapEvents.RemoveRangeMapTextImageEventHandler += RemoveRangeMapTextImage;
            MapEvents.RemoveRangeMapTextImageByUnionIdsEventHandler += RemoveRangeMapTextImageByTextImageIds;
            MapEvents.AddLongPressPointRiseViewEventHandler += AddLongPressPointRiseView;
            InitAddBtnTapped();//初始化按钮事件
        }

        /// <summary>
        /// 初始化定位模式
        /// </summary>
        void InitialLocationMode()
        {
            // Only Android applies a saved mode; other platforms keep the map's default
            // CurrentLocationMode.
            if (Device.RuntimePlatform.Equals(Device.Android))
            {
                // The stored string and the enum name are both upper-cased, so a saved value of
                // follow or FOLLOW matches LocationMode.Follow; any other value leaves the mode
                // unchanged.
                if (SharedPreferencesProxy.GetInstance().GetFunc("LocattionMode").ToUpper() == LocationMode.Follow.ToString().ToUpper())
                    mapView.CurrentLocationMode = LocationMode.Follow;
            }
        }

        /// <summary>
        ///  百度地图加载完成事件处理
        /// </summary>
        private void MapView_Loaded(object sender, EventArgs e)
        {
            // A new Point starts at (0, 0), which is where the compass stays on platforms other
            // than Android and iOS.
            Point mapCompassP = new Point();
            if (Device.RuntimePlatform.Equals(Device.Android))
            {
                // Android offsets scale with screen density, e.g. density 3 gives X = 108 and Y =
                // 210.
                mapCompassP.X = AppNatureProxy.GetInstance().GetAppNature().Density * 36;
                mapCompassP.Y = AppNatureProxy.GetInstance().GetAppNature().Density * 70;
            }
            else if (Device.RuntimePlatform.Equals(Device.iOS))
            {
                // iOS uses fixed offsets of 16 and 10 with no density scaling.
                mapCompassP.X = 16;
                mapCompassP.Y = 10;
            }
            mapView.CompassPosition = mapCompassP;
            mapView.ShowZoomControl = false; //这个属性用来隐藏默认的缩放按钮
        }

        /// <summary>
        ///    当前页面销毁时资源清理
        /// </summary>
        public void OnPop()
        {
            // These points are static on MapBaseViewModel, so they outlive this page unless they
            // are reset here.
            MapBaseViewModel.CurrentPoint = null;
            MapBaseViewModel.LastPoint = null;

            // Empties every overlay collection on the map: pins, polylines, circles, texts and
            // text images.
            MapView.Pins.Clear();
            MapView.Polylines.Clear();
            MapView.Circles.Clear();
            MapView.Texts.Clear();
            MapView.TextImages.Clear();

            // Both calls are skipped when no view model is set; the drag is cancelled before the
            // view model's map events are unbound.
            baiduMapViewModel?.DragCancleCommand.Execute(null);
            baiduMapViewModel?.UnbindingMapEvent();
            RemoveRaiseView();
            //清除数据
            MapBaseViewModel.normalRevokeService.Reset();
            MapBaseViewModel.reformRevokeService.Reset();
            MapBaseViewModel.correctService.Reset();
            if (baiduMapViewModel != null)
            {
                baiduMapViewModel.CurrentIconSet = null;
            }
            // The image cache is cleared last, after every overlay that could use its images has
            // been removed.
            ResourceUtils.ClearXImageCache();

        }

        /// <summary>
        /// 添加单个大头针
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        void AddMapPin(object sender, MapPinEventArgs args)
        {
            // Adds the pin as given, then refreshes the bottom panel; every pin handler here ends
            // the same way, while the polyline and text handlers do not.
            MapView.Pins.Add(args.MapPin);
            baiduMapViewModel?.UpdateBottomPanel();
        }

        /// <summary>
        /// 添加多个大头针
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        void AddRangeMapPin(object sender, MapPinEventArgs args)
        {
            // Pins are added one at a time in list order, and the bottom panel is refreshed once
            // after the loop rather than once per pin.
            foreach (var mapPin in args.MaPinList)
            {
                MapView.Pins.Add(mapPin);
            }
            baiduMapViewModel?.UpdateBottomPanel();
        }

        /// <summary>
        /// 删除单个大头针
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        void RemoveMapPin(object sender, MapPinEventArgs args)
        {
            MapView.Pins.Remove(args.MapPin);
            baiduMapViewModel?.UpdateBottomPanel();
        }

        /// <summary>
        /// 删除范围内的大头针
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        void RemoveRangeMapPin(object sender, RangeMapPinEventArgs args)
        {
            // Same per-item removal as RemoveMapPin, with a single bottom-panel refresh after the
            // loop.
            foreach (var mapPin in args.MapPinList)
            {
                MapView.Pins.Remove(mapPin);
            }
            baiduMapViewModel?.UpdateBottomPanel();
        }

        /// <summary>
        /// 根据点ID删除大头针
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        void RemoveRangeMapPinByPointId(object sender, RangeMapPinEventArgs args)
        {
            // With a null MapPinId no pin is touched, but the bottom panel is still refreshed.
            if (args.MapPinId != null)
            {
                // Only the first pin whose Info.Id is contained in MapPinId is removed, and pins
                // without Info never match; RemoveRangeMapPinByPointIds removes every match
                // instead.
                var pin = MapView.Pins.FirstOrDefault(x => x.Info != null && args.MapPinId.Contains(x.Info.Id));
                MapView.Pins.Remove(pin);
            }
            baiduMapViewModel?.UpdateBottomPanel();
        }

        /// <summary>
        /// 根据ID列表删除大头针
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        void RemoveRangeMapPinByPointIds(object sender, RangeMapPinEventArgs args)
        {
            // A null id list leaves the pins as they are, yet the panel refresh below still runs.
            if (args.MapPinIds != null)
            {
                // Matches are copied with ToList before any removal, so Pins is not changed while
                // the Where query is still enumerating it.
                var removePinList = MapView.Pins.Where(x => x.Info != null && args.MapPinIds.Contains(x.Info.Id)).ToList();
                foreach (var pin in removePinList)
                {
                    MapView.Pins.Remove(pin);
                }
            }
            baiduMapViewModel?.UpdateBottomPanel();
        }

        /// <summary>
        /// 添加单个折线
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        void AddMapPolyline(object sender, MapPolylineEventArgs args)
        {
            MapView.Polylines.Add(args.MapPolyline);
        }

        /// <summary>
        /// 删除单个折线
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        void RemoveMapPolyline(object sender, MapPolylineEventArgs args)
        {
            // Removes every polyline whose Info.EndId equals PolylineEndId, not just one;
            // polylines without Info are kept, and ToList copies the matches before removal.
            var removePolylineList = MapView.Polylines.Where(x => x.Info != null && args.PolylineEndId == x.Info.EndId).ToList();
            foreach (var mapPolyline in removePolylineList)
            {
                MapView.Polylines.Remove(mapPolyline);
            }
        }

        /// <summary>
        /// 删除单个折线
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        void RemoveMapPolylinesByline(object sender, MapPolylineEventArgs args)
        {
            // Removes the exact polyline object carried in the args, unlike RemoveMapPolyline,
            // which matches by end id.
            MapView.Polylines.Remove(args.MapPolyline);
        }

        /// <summary>
        /// 删除多个折线
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        void RemoveRangeMapPolylines(object sender, RangeMapPolylineEventArgs args)
        {
            foreach (var mapPolyline in args.MapPolylineList)
            {
                MapView.Polylines.Remove(mapPolyline);
            }
        }

        /// <summary>
        ///  按关联的点ID集合删除关联的多个折线集合
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        void RemoveRangeUnionMapPolylines(object sender, RangeMapPolylineEventArgs args)
        {
            // A null id list removes nothing.
            if (args.MapPolylineUnionIds != null)
            {
                // A polyline is removed if either its StartId or its EndId is in the list, e.g.
                // ids {A} remove both A to B and C to A.
                var removePolylineList = MapView.Polylines.Where(x => x.Info != null &&
                    (args.MapPolylineUnionIds.Contains(x.Info.StartId) || args.MapPolylineUnionIds.Contains(x.Info.EndId))).ToList();
                foreach (var mapPolyline in removePolylineList)
                {
                    MapView.Polylines.Remove(mapPolyline);
                }
            }
        }

        /// <summary>
        ///  添加多个折线集合
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        void AddRangeMapPolyline(object sender, RangeMapPolylineEventArgs args)
        {
            // Polylines are added as given, with no check for an existing equal one, unlike the
            // text handlers, which replace by Tag.
            foreach (var mapPolyline in args.MapPolylineList)
            {
                MapView.Polylines.Add(mapPolyline);
            }
        }

        /// <summary>
        /// 添加单个文本
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        void AddMapText(object sender, MapTextEventArgs args)
        {
            // The difference from zoom 19 gates the add: zoom 18 gives -1 and the text is dropped,
            // while zoom 19 or higher gives 0 or more and it is added. This handler keeps nothing,
            // so a dropped text is not added later on zooming in.
            var textSize = (MapView.ZoomLevel - 19);
            if (textSize >= 0)
            {
                // Any text already on the map with an equal Tag is removed first, so adding twice
                // with the same Tag replaces the text instead of duplicating it.
                var text = MapView.Texts.FirstOrDefault(arg => arg.Tag.Equals(args.MapText.Tag));
                if (text != null)
                {
                    MapView.Texts.Remove(text);
                }
                MapView.Texts.Add(args.MapText);
            }
        }

        /// <summary>
        /// 添加多个文本
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        void AddRangeMapText(object sender, RangeMapTextEventArgs args)
        {
            // Same zoom gate as AddMapText, checked once for the whole list: below 19, none of the
            // texts is added.
            var textSize = (MapView.ZoomLevel - 19);
            if (textSize >= 0)
            {
                foreach (var text in args.MapTextList)
                {
                    // Per-item replace by Tag; if one list holds two texts with the same Tag, only
                    // the later one stays.
                    var mapText = MapView.Texts.FirstOrDefault(arg => arg.Tag.Equals(text.Tag));
                    if (mapText != null)
                    {
                        MapView.Texts.Remove(mapText);
                    }
                    MapView.Texts.Add(text);
                }
            }
        }

        /// <summary>
        /// 删除单个文本
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        void RemoveMapText(object sender, MapTextEventArgs args)
        {
            // Removes the given object; RemoveMapTextByTextId removes by Tag instead.
            MapView.Texts.Remove(args.MapText);
        }

        /// <summary>
        /// 根据文本ID删除单个文本
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        void RemoveMapTextByTextId(object sender, MapTextEventArgs args)
        {
            // Tag is cast to string for the comparison, so a text is found by the id stored as its
            // Tag, e.g. distanceTag; only the first match is removed.
            var text = MapView.Texts.FirstOrDefault(x => (string)x.Tag == args.MapTextId);
            if (text != null)
                MapView.Texts.Remove(text);
        }

        /// <summary>
        /// 删除范围内的文本
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        void RemoveRangeMapText(object sender, RangeMapTextEventArgs args)
        {
            foreach (var mapText in args.MapTextList)
            {
                MapView.Texts.Remove(mapText);
            }
        }

        /// <summary>
        /// 根据点ID列表删除多个文本集合
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        void RemoveRangeMapTextByTextIds(object sender, RangeMapTextEventArgs args)
        {
            try
            {
                // A null id list does nothing. In the query, && binds tighter than ||, so the Tag
                // test applies even to texts whose Info or EndId is null.
                if (args.MapTextIds != null)
                {
                    // Texts are matched by Info.EndId, or by Tag as a point's code label carries its
                    // point id (RemoveMapTextByTextId).
                    var removeMapTextList = MapView.Texts.Where(x => x.Info != null && x.Info.EndId != null &&
                        args.MapTextIds.Contains(x.Info.EndId) || args.MapTextIds.Contains((string)x.Tag))?.ToList();
                    if (removeMapTextList == null) return;

                    // The matches were already copied by ToList, so removing them here does not
                    // disturb the query.
                    foreach (var maptext in removeMapTextList)
                    {
                        MapView.Texts.Remove(maptext);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception in the block, such as a Tag that is not a string failing the cast,
                // is written to the debug log and swallowed; because the list is built before any
                // removal, a failure in the query removes no text.
                string logInfo = "method: RemoveRangeMapTextByTextIds, details:ex:" + ex.Message;
                LoggerFactory.GetLogger(typeof(BaiduMapPage)).Logger_Debug(logInfo);
            }
        }
    }
}
