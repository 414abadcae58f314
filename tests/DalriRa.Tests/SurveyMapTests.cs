using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using DalriRa.App.BLL;
using DalriRa.App.CommonUtils;
using DalriRa.App.Constant;
using DalriRa.App.DAL;
using DalriRa.App.FormViews;
using DalriRa.App.Models;
using DalriRa.App.Utils;
using DalriRa.App.ViewModels;
using Device;
using Xamarin.Forms;
using Xamarin.Forms.CaltadexMap;
using Xunit;

namespace DalriRa.Tests
{
    // The app as MainActivity starts it, over a survey database of user "u1" in the phone's storage,
    // once the start's check of the app and its databases in the background has finished, so that
    // its database update does not run into the tests' writes.
    public class SurveyMapFixture
    {
        public SurveyMapFixture()
        {
            // App's static constructor logs through Forms' DependencyService
            Forms.Init(new Activity(), null);
            DalriRa.App.App.isConfigFinished = false;
            // DataApp keeps its connection open across phones: each class gets a survey database of its own
            DataApp.CloseConnection(false);
            Phone.Storage = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "dalrira-survey-" + Guid.NewGuid().ToString("N"));
            Phone.Run(() =>
            {
                var activity = new BrataLix.Droid.MainActivity();
                activity.PerformCreate(null);
                // the app's navigation page, which the map's pages are pushed on
                activity.PerformStart();
            });
            DependencyService.Register<ICalculateUtils, CalculateUtils>();
            DataApp.InitLoginUser("u1");
            DataApp.InitDataBase();
            UserDataBLL.GetInstance().SaveEntity(new UserDetails { UserId = "u1", RoleType = "正式用户" });
            // what the start's /checkAppConfig reply leaves behind
            SharedPreferencesProxy.GetInstance().SetFunc("Follow", "LocattionMode");
            for (int i = 0; i < 500 && !DalriRa.App.App.isConfigFinished; i++) Thread.Sleep(20);
        }
    }

    // What the map's test classes share: the map's view model listens to the static MapEvents, so
    // each test leaves the map, its dialogs answered.
    public abstract class MapTestsBase : IClassFixture<SurveyMapFixture>, IDisposable
    {
        public void Dispose()
        {
            Phone.Fix = null;
            while (Phone.AnswerAlert(null)) { }
            var page = BeanFactory.Instance().GetBean<BaiduMapPage>(typeof(BaiduMapPage));
            if (page?.baiduMapViewModel != null)
                Phone.Run(() =>
                {
                    ((IPageController)page).SendDisappearing();
                    page.OnPop();
                });
            AfterTheLastPageChange();
        }

        // The app takes a push or a pop within 500 ms of the last one for a double tap and drops it (NavigationProxyExtand).
        internal static void AfterTheLastPageChange() => Thread.Sleep(500);

        // The phone's own fix, as the launcher's `location` sets it: the map's location service reports it within a second.
        internal static void FixAt(BaiduMapPage page, double latitude, double longitude)
        {
            Phone.Fix = (latitude, longitude, 5, 30);
            for (int i = 0; i < 150 && page.localPosition.Latitude != latitude; i++) Thread.Sleep(20);
        }

        // The compass placement starts the phone's orientation sensor; the launcher's `compass` turns the phone once it runs.
        internal static void WaitForTheCompass()
        {
            for (int i = 0; i < 100 && !Xamarin.Essentials.OrientationSensor.IsMonitoring; i++) Thread.Sleep(20);
        }

        // A point placed by the compass from the fix at 28.7006, 115.98: the span (to 0.5 m) along the bearing (to 1 degree, east of north).
        internal static void AssertAlongFromTheFix(double latitude, double longitude, double bearing, double span)
        {
            double north = (latitude - 28.7006) * Math.PI / 180 * 6371000;
            double east = (longitude - 115.98) * Math.PI / 180 * 6371000 * Math.Cos(28.7006 * Math.PI / 180);
            Assert.InRange(Math.Atan2(east, north) * 180 / Math.PI, bearing - 1, bearing + 1);
            Assert.InRange(Math.Sqrt(north * north + east * east), span - 0.5, span + 0.5);
        }

        internal static IEnumerable<Element> Tree(Element e) => new[] { e }.Concat(((IElementController)e).LogicalChildren.SelectMany(Tree));

        // A side-menu entry tapped, as the user taps 菜单 in the header, laid out on the phone's screen, and the entry's icon.
        internal static void TapMenu(BaiduMapPage page, string text)
        {
            Phone.Run(() =>
            {
                Xamarin.Forms.Platform.Android.Platform.Enable(page);
                page.Layout(Xamarin.Forms.Platform.Android.Platform.Screen);
                var menu = Tree(page).OfType<Button>().Single(x => x.Text == "菜单");
                double right = menu.Width;
                for (var v = (VisualElement)menu; v != page; v = (VisualElement)v.Parent) right += v.X;
                Assert.True(right <= page.Width, "菜单 ends at " + right);
                ((IButtonController)menu).SendClicked();
            });
            Tap(page.parentView.RightPanel, text);
        }

        // What shows the text tapped: the first part under the text's parent that takes a tap.
        internal static void Tap(Element root, string text) => Phone.Run(() =>
        {
            var label = Tree(root).OfType<Label>().First(x => x.Text == text);
            var item = Tree(label.Parent).OfType<View>().First(x => x.GestureRecognizers.OfType<TapGestureRecognizer>().Any());
            item.GestureRecognizers.OfType<TapGestureRecognizer>().First().SendTapped(item);
        });
    }

    // The survey map: a zone opened on the map (job 20), a point placed by positioning (21), by long
    // press within the limits and at the map centre (22) and the Bluetooth GNSS receiver (job 40).
    [Collection("Phone")]
    public class SurveyMapTests : MapTestsBase
    {
        private static CellModelInfoForZone Cell(string mainId, string key, string value, string option = null) =>
            new CellModelInfoForZone { Id = Guid.NewGuid().ToString("N"), MainId = mainId, Key = key, FormValue = value, OptionName = option };

        // A zone to be surveyed (state 5) within 500 m, with two poles, opened on the map the way
        // ProjectListPage.DataItemTapped opens it.
        internal static (BaiduMapPage page, List<PointInfo> points) OpenZoneWithTwoPoles(bool connected = false, string state = "5")
        {
            var zone = new ZoneInfo { Id = Guid.NewGuid().ToString("N"), Checked = true, ProjectId = Guid.NewGuid().ToString("N"), ProjectType = 1 };
            var survey = new SurveyInfo { Id = Guid.NewGuid().ToString("N"), Checked = 1, ZoneId = zone.Id };
            ZoneInfoDao.Instance().InsertOrReplace(zone);
            SurveyInfoDao.Instance().InsertOrReplace(survey);
            CellModelInfoForZoneDao.Instance().InsertAll(new List<CellModelInfoForZone>
            {
                Cell(zone.Id, "ID", zone.Id), Cell(zone.Id, "NAME", "一号台区"), Cell(zone.Id, "MOVING_RANGE", "500"),
                Cell(survey.Id, "ID", survey.Id), Cell(survey.Id, "PROJECT_ID", zone.Id), Cell(survey.Id, "STATE", state, "KCZT"), Cell(survey.Id, "COORD_TYPE", "0"),
            });
            var points = new List<PointInfo>
            {
                new PointInfo { Id = Guid.NewGuid().ToString("N"), Code = 1, Type = "rod", SurveyId = survey.Id, RecordState = 1, Latitude = 28.7000, Longitude = 115.98 },
                new PointInfo { Id = Guid.NewGuid().ToString("N"), Code = 2, Type = "rod", SurveyId = survey.Id, RecordState = 1, Latitude = 28.7004, Longitude = 115.98 },
            };
            points.ForEach(x => PointBLL.GetInstance().InsertPointInfo(x, new List<CellModelInfoForPoint>
            {
                new CellModelInfoForPoint { Id = Guid.NewGuid().ToString("N"), MainId = x.Id, Key = "ID", FormValue = x.Id },
                new CellModelInfoForPoint { Id = Guid.NewGuid().ToString("N"), MainId = x.Id, Key = "ROD_CODE", FormValue = "Z-" + x.Code },
            }));
            if (connected)
            {
                points[1].Parent = points[0].Id;
                RodBLL.GetInstance().SavePointAndSegment(PointBLL.GetInstance().GetCellModelByMainId(points[1].Id), points[1],
                    LoopBLL.GetInstance().GetLoopListInfoByPoint(points[1].Id, "rod", true));
            }

            var detail = ProjectBLL.GetInstance().GetZoneInfoDetailByMainId(zone.Id);
            BaiduMapPage page = null;
            Phone.Run(() =>
            {
                CoordinateUtils.SetMapCoordType(detail.SurveyCoordType);
                page = BeanFactory.Instance().GetBean<BaiduMapPage>(typeof(BaiduMapPage));
                page.ZoneInfoParamIn = detail;
                page.CanNotUpdatePinAndCircleLocation = false;
                page.IsFinishedLoadData = false;
                page.isEntryFromProject = true;
                ((IPageController)page).SendAppearing();
            });
            for (int i = 0; i < 200 && !page.IsFinishedLoadData; i++) Thread.Sleep(20);
            return (page, points);
        }

        // 定位 on the spot (原地定位) at the phone's fix, the point type and connection point chosen, then 确定.
        private static void PositionOnTheSpot(BaiduMapPage page, string pointType, string refPointType)
        {
            var vm = page.baiduMapViewModel;
            FixAt(page, 28.7006, 115.98);
            Phone.Run(() => vm.LocationCommand.Execute(null));
            Phone.Run(() => (vm.mapPageModel.Locationstyle, vm.mapPageModel.PointType, vm.mapPageModel.RefPointType) = ("ydLocation", pointType, refPointType));
            Phone.Run(() => vm.ConfirmCommand.Execute(null));
        }

        [Fact]
        public void ZoneOpenedOnTheMapShowsItsPointsAndIsBeingSurveyed()
        {
            var (page, points) = OpenZoneWithTwoPoles();

            Assert.True(page.IsFinishedLoadData);
            Assert.All(points, p => Assert.Contains(page.MapView.Pins, pin => pin.Info?.Id == p.Id));
            Assert.Equal("6", ProjectBLL.GetInstance().GetZoneInfoDetailByMainId(page.ZoneInfoParamIn.MainId).SurveyStateValue);
        }

        [Fact]
        public void LongPressPlacesAPointOnlyWithinTheRadius()
        {
            var (page, _) = OpenZoneWithTwoPoles();
            Phone.Run(() => page.centerPin.Coordinate = new Coordinate(28.7002, 115.98));
            int before = page.MapView.Pins.Count;

            // about 2 km away: refused
            Phone.Run(() => page.MapView.SendLongClicked(new Coordinate(28.72, 115.98)));
            Assert.Equal(before, page.MapView.Pins.Count);
            // about 30 m away: a new point's pin
            Phone.Run(() => page.MapView.SendLongClicked(new Coordinate(28.7005, 115.98)));
            Assert.Equal(before + 1, page.MapView.Pins.Count);
            Assert.Equal(28.7005, MapBaseViewModel.CurrentPoint.Latitude, 6);
        }

        [Fact]
        public void PositioningOnTheSpotOpensThePoleFormAtThePhonesFix()
        {
            var (page, points) = OpenZoneWithTwoPoles();
            PositionOnTheSpot(page, "rod", points[1].Id);
            Phone.Run(() => { });

            Assert.IsType<RodDetailPage>(Xamarin.Forms.Application.Current.MainPage.Navigation.NavigationStack.Last());
            Assert.Equal(28.7006, MapBaseViewModel.CurrentPoint.Latitude, 6);
            AfterTheLastPageChange();
            Phone.Run(() => ((RodDetailPage)Xamarin.Forms.Application.Current.MainPage.Navigation.NavigationStack.Last()).Pop());
        }

        [Fact]
        public void CompassPlacesThePoleTheSpanAwayAlongThePhonesHeading()
        {
            if (!MetaDataUtils.IsExistMetaData) Assert.Null(HttpTests.DownloadMetadata());
            var (page, _) = OpenZoneWithTwoPoles();
            var vm = page.baiduMapViewModel;
            FixAt(page, 28.7006, 115.98);
            Phone.Run(() => (vm.mapPageModel.Locationstyle, vm.mapPageModel.PointType, vm.mapPageModel.RefPointType, vm.mapPageModel.EntryDJText) = ("lpLocation", "rod", "0", "50"));
            Phone.Run(() => vm.LocationCommand.Execute(null));
            WaitForTheCompass();

            // the phone turned to 60 degrees east of north: the pole stands 50 m from the fix at bearing 60
            new Device.Launcher(Phone.Storage, null).Run("compass 60");
            Phone.Run(() => vm.ConfirmCommand.Execute(null));
            Phone.Run(() => { });
            var form = Assert.IsType<RodDetailPage>(Xamarin.Forms.Application.Current.MainPage.Navigation.NavigationStack.Last());
            AfterTheLastPageChange();
            // its 保存
            Phone.Run(() => form.viewModel.SubmitCommand.Execute(null));

            var stored = PointBLL.GetInstance().FindPointInfo(MapBaseViewModel.CurrentPoint.Id);
            AssertAlongFromTheFix(stored.Latitude, stored.Longitude, 60, 50);
            // a first pole: its switchgear is 无
            Assert.Equal("0", PointBLL.GetInstance().GetCellModelByMainId(stored.Id).Single(x => x.Key == "SWITCHGEAR_TYPE").FormValue);
        }

        [Fact]
        public void PhotoPickedFromTheGalleryIsSavedWithThePole()
        {
            if (!MetaDataUtils.IsExistMetaData) Assert.Null(HttpTests.DownloadMetadata());
            var (page, points) = OpenZoneWithTwoPoles();
            PositionOnTheSpot(page, "rod", points[1].Id);
            AfterTheLastPageChange();
            var launcher = new Device.Launcher(Phone.Storage, null);

            Assert.True(launcher.WaitFor("桩位编码"), launcher.Screen());
            // 分段方式 picked by name
            launcher.Run("tap 不分段");
            launcher.Run("tap - 负荷开关分段");
            Assert.Contains("负荷开关分段", launcher.Run("tap 确定"));
            launcher.Run("swipe up");
            launcher.Run("file " + System.IO.Path.Combine(TestServer.Root, "002_DalriRaApp", "src", "Images", "checked.png"));
            launcher.Run("tap (image)");
            var screen = launcher.Run("answer 相册");
            // the loading box opened while the gallery was up, and closed with the picture
            Assert.Contains("(dialog) 加载中...", screen);
            Assert.DoesNotContain("[dialog] 加载中", screen);
            Assert.Contains("(image " + Phone.Storage, screen);
            launcher.Run("tap 保存");

            Assert.Single(AttachmentBLL.GetInstance().GetAttachIdList(MapBaseViewModel.CurrentPoint.Id));
            Assert.Equal("3", PointBLL.GetInstance().GetCellModelByMainId(MapBaseViewModel.CurrentPoint.Id).Single(x => x.Key == "SEGMENT_MODE").FormValue);
        }

        // Job 25: the house form's coded fields are picked by name and stored as their keys.
        [Fact]
        public void HouseIsSavedWithStateTypeAndMeterBoxPickedByName()
        {
            if (!MetaDataUtils.IsExistMetaData) Assert.Null(HttpTests.DownloadMetadata());
            var (page, _) = OpenZoneWithTwoPoles();
            PositionOnTheSpot(page, "house", "0");
            AfterTheLastPageChange();
            var launcher = new Device.Launcher(Phone.Storage, null);
            Assert.True(launcher.WaitFor("户表"), launcher.Screen());

            // each picker shows its choice by name; a tap opens its list, a row and 确定 choose
            foreach (var (shown, choice) in new[] { ("户表", "进户线横担"), ("原有", "拆除"), ("单横担", "双横担") })
            {
                launcher.Run("tap " + shown);
                launcher.Run("tap - " + choice);
                Assert.Contains(choice, launcher.Run("tap 确定"));
            }
            // a crossarm: its name row, and no meter fields
            Assert.Contains("横担编号", launcher.Screen());
            Assert.DoesNotContain("表位", launcher.Screen());
            launcher.Run("swipe up");
            launcher.Run("tap 保存");

            var point = PointBLL.GetInstance().FindPointInfo(MapBaseViewModel.CurrentPoint.Id);
            Assert.Equal("crossarm", point.Type);
            var cells = PointBLL.GetInstance().GetCellModelByMainId(point.Id);
            Assert.Equal(("3", "2"), (cells.Single(x => x.Key == "CROSSARM_STATE").FormValue, cells.Single(x => x.Key == "CROSSARM_TYPE").FormValue));
        }

        [Fact]
        public void MapCentrePlacesAPointWhereNoneStands()
        {
            var (page, points) = OpenZoneWithTwoPoles();
            var vm = page.baiduMapViewModel;
            // the location mode picker: its first mode, then 拖拽
            Tap(page, "原地");
            Tap(page, "拖拽");
            Assert.Equal("tzLocation", vm.mapPageModel.Locationstyle);
            Phone.Run(() => (vm.mapPageModel.AddPointType, vm.mapPageModel.AddRefPointType) = ("rod", points[1].Id));

            // on an existing pole: refused
            Phone.Run(() => page.MapView.Center = new Coordinate(points[1].Latitude, points[1].Longitude));
            Phone.Run(() => vm.SurveyCommand.Execute(null));
            Assert.IsNotType<RodDetailPage>(Xamarin.Forms.Application.Current.MainPage.Navigation.NavigationStack.Last());
            // beside it: the pole form for a point at the map centre
            Phone.Run(() => page.MapView.Center = new Coordinate(28.7008, 115.98));
            Phone.Run(() => vm.SurveyCommand.Execute(null));
            Phone.Run(() => { });
            var form = Assert.IsType<RodDetailPage>(Xamarin.Forms.Application.Current.MainPage.Navigation.NavigationStack.Last());
            Assert.Equal(28.7008, MapBaseViewModel.CurrentPoint.Latitude, 6);
            // 003's renderer for every Entry draws a UserDefinedEntry only
            Assert.All(Tree(form).OfType<Entry>(), x => Assert.IsType<DalriRa.App.UIControlViews.UserDefinedEntry>(x));
            AfterTheLastPageChange();
            Phone.Run(() => form.Pop());
        }

        // The bottom bar follows the location mode: 射线 and 分档 grey 下户 and 电缆转角, which a tap refuses; 原地 offers them again.
        [Fact]
        public void BottomBarGreysTheHouseAndCornerInRayAndDivisionModes()
        {
            var (page, _) = OpenZoneWithTwoPoles();
            var launcher = new Launcher(Phone.Storage, null);
            var bar = page.BottomPanel;
            Color Shown(string text) => Tree(bar).OfType<Label>().Single(x => x.Text == text).TextColor;

            foreach (var (from, mode) in new[] { ("原地", "射线"), ("射线", "分档") })
            {
                Tap(page, from);
                Tap(page, mode);
                Assert.Equal((Color.Gray, Color.Gray), (Shown("下户"), Shown("电缆转角")));
            }
            Phone.Run(() => DalriRa.App.Gestures.GestureHandler.Tap((DalriRa.App.Gestures.IGestureAwareControl)Tree(bar).OfType<Label>().Single(x => x.Text == "下户").Parent));
            Assert.True(AccountTests.Showed(launcher, "", "当前定位模式下不支持勘测此点位"));
            Tap(page, "分档");
            Tap(page, "原地");
            Assert.Equal((Color.White, Color.White), (Shown("下户"), Shown("电缆转角")));
        }

        [Fact]
        public void FillInPointOpensTheAddViewWithTheHighestNumberedPoleAsParent()
        {
            var (page, points) = OpenZoneWithTwoPoles(true);
            var fill = Tree(page).OfType<Button>().Single(x => x.Text == "补点");
            // offered where the point can be placed: at the map centre, in drag mode
            Assert.False(fill.IsVisible);
            Tap(page, "原地");
            Tap(page, "拖拽");
            Assert.True(fill.IsVisible);

            Phone.Run(() => ((IButtonController)fill).SendClicked());

            Assert.Contains(page.lazyAddPinView.Value, page.FindByName<RelativeLayout>("slideMenuLayout").Children);
            Assert.Equal(points[1].Id, page.baiduMapViewModel.mapPageModel.AddRefPointType);
        }

        [Fact]
        public void RadiusAndRangeLimitsRefuseAPointOutside()
        {
            var mapBll = MapBLL.GetInstance();
            var here = new Coordinate(28.70, 115.98);
            var range = mapBll.InitRangeList(new List<List<Coordinate>>
            {
                new List<Coordinate> { new Coordinate(28.69, 115.97), new Coordinate(28.69, 115.99), new Coordinate(28.71, 115.99), new Coordinate(28.71, 115.97) }
            }, "0");

            // about 55 m north: inside a 100 m radius and inside the range
            Assert.True(string.IsNullOrEmpty(mapBll.IsMoreThanLimitDistanceOrRange(new Coordinate(28.7005, 115.98), range, here, 100).Message));
            // within a 5 km radius but outside the user's range
            Assert.Equal("超出勘察限制范围", mapBll.IsMoreThanLimitDistanceOrRange(new Coordinate(28.72, 115.98), range, here, 5000).Message);
        }

        [Fact]
        public void TappedPoleOpensItsPanel()
        {
            var (page, points) = OpenZoneWithTwoPoles();

            Phone.Run(() => page.MapView.SendTap(new Coordinate(points[1].Latitude, points[1].Longitude)));
            Phone.Run(() => { });

            Assert.Equal(points[1].Id, page.selectedPin.Info.Id);
            Assert.True(page.lazyRodPanelView.IsValueCreated);
            Assert.Contains(page.lazyRodPanelView.Value, page.parentView.Children);
        }

        // On a zone only to be viewed (submitted), a tapped feature shows its details and the next pin tapped is taken.
        [Fact]
        public void PinTappedAfterAFeatureIsTaken()
        {
            var (page, points) = OpenZoneWithTwoPoles(false, "1");
            var feature = new PointInfo { Id = Guid.NewGuid().ToString("N"), Code = 3, Type = "feature", SurveyId = points[0].SurveyId, RecordState = 1, Latitude = 28.7002, Longitude = 115.981 };
            PointBLL.GetInstance().InsertPointInfo(feature, new List<CellModelInfoForPoint>
            {
                new CellModelInfoForPoint { Id = Guid.NewGuid().ToString("N"), MainId = feature.Id, Key = "ID", FormValue = feature.Id },
            });
            Phone.Run(() => page.baiduMapViewModel.SelectNormalSurveyCommand.Execute(null));
            var shown = false;
            for (int i = 0; i < 200 && !shown; i++) { Thread.Sleep(20); Phone.Run(() => shown = page.MapView.Pins.Any(x => x.Info?.Id == feature.Id)); }
            Assert.False(page.ZoneInfoParamIn.SurveyEnable);

            Phone.Run(() => page.MapView.SendTap(new Coordinate(feature.Latitude, feature.Longitude)));
            Phone.Run(() => { });
            Assert.Equal(feature.Id, page.selectedPin.Info.Id);
            Phone.Run(() => page.MapView.SendTap(new Coordinate(points[1].Latitude, points[1].Longitude)));
            Phone.Run(() => { });

            Assert.Equal(points[1].Id, page.selectedPin.Info.Id);
        }

        // The panel of a new pole under one with two 10 kV circuits: its 排列方式 follows the count of 10 kV circuits as a
        // circuit's voltage changes, and the linking rules narrow its height by that count; saved and reopened on its
        // panel, the pole keeps its arrangement, and a save keeps it.
        [Fact]
        public void PolePanelOffersTheArrangementsForItsCountOf10kVCircuits()
        {
            if (!MetaDataUtils.IsExistMetaData) Assert.Null(HttpTests.DownloadMetadata());
            var (page, points) = OpenZoneWithTwoPoles(true);
            var loops = LoopBLL.GetInstance().GetLoopListInfoByPoint(points[1].Id, "rod", true);
            loops.AddRange(LoopBLL.GetInstance().GetNewLoopDetailList("rod"));
            RodBLL.GetInstance().SavePointAndSegment(PointBLL.GetInstance().GetCellModelByMainId(points[1].Id), points[1], loops);
            MapBaseViewModel.CurrentPoint = new PointInfo { Id = Guid.NewGuid().ToString("N"), Type = "rod", SurveyId = points[1].SurveyId, RecordState = 1, Latitude = 28.7008, Longitude = 115.98 };
            page.baiduMapViewModel.mapPageModel.RefPointType = points[1].Id;
            var panel = page.lazyRodPanelView.Value;
            Phone.Run(() => panel.Prepare(PointDetailTypeEnum.SinglePointMode));
            var pageModel = ((RodDetailViewModel)panel.BindingContext).pageModel;
            var secondVoltage = Tree(Tree(panel).OfType<DalriRa.App.UIControlViews.LinkageStackLayout>().ElementAt(1)).OfType<DalriRa.App.UIControlViews.UserDefinedPicker>().First();

            // the second circuit to 0.4 kV: one 10 kV circuit; back to 10 kV: two, and a 15 m pole by the rules
            Phone.Run(() => secondVoltage.SelectedItem = "2");
            Assert.Equal(new[] { "水平", "三角" }, pageModel.SortModePicker.Select(x => x.Value));
            Phone.Run(() => secondVoltage.SelectedItem = "1");
            Assert.Equal(new[] { "双回垂直", "双回三角" }, pageModel.SortModePicker.Select(x => x.Value));
            Assert.Equal(("3", "3"), (pageModel.Rod.SortMode, pageModel.Rod.RodHeight));
            // the picker shows the new arrangement by name
            var arrangement = Tree(panel).OfType<DalriRa.App.UIControlViews.AnotherCustomPicker>().Single(x => x.ItemsSource == pageModel.SortModePicker);
            Assert.Contains(Tree(arrangement).OfType<Label>(), x => x.Text == "双回垂直");

            Phone.Run(() => ((RodDetailViewModel)panel.BindingContext).SubmitCommand.Execute(null));
            Phone.Run(() => panel.Prepare(PointDetailTypeEnum.SinglePointMode));
            var reopened = (RodDetailViewModel)panel.BindingContext;
            Assert.True(reopened.pageModel.Rod.isExistence);
            Assert.Equal("3", reopened.pageModel.Rod.SortMode);
            Phone.Run(() => reopened.SubmitCommand.Execute(null));
            Assert.Equal("3", PointBLL.GetInstance().GetCellModelByMainId(MapBaseViewModel.CurrentPoint.Id).Single(x => x.Key == "SORT_MODE").FormValue);
        }

        // A point form's line rows where the metadata links a row's options to the choice in the row above: a
        // choice with no linked options leaves the row empty, and the next choice fills it again.
        [Fact]
        public void LinkedLineRowEmptiedByAChoiceIsFilledByTheNextChoice()
        {
            var rows = new DalriRa.App.UIControlViews.LinkageStackLayout(0);
            Phone.Run(() => rows.ItemsSource = new List<DalriRa.App.UIControlViews.LinkageModel>
            {
                new DalriRa.App.UIControlViews.LinkageModel(new DalriRa.App.UIControlViews.LineModel("电压等级", "LINE_VOLTAGE", "DYDJ"), new List<PullDownListEntity>
                    { new PullDownListEntity { Key = "1", Value = "10kV" }, new PullDownListEntity { Key = "2", Value = "0.4kV" } }),
                new DalriRa.App.UIControlViews.LinkageModel(new DalriRa.App.UIControlViews.LineModel("线路型号", "LINE_MODEL", "XLJH"), new List<PullDownListEntity>
                    { new PullDownListEntity { Key = "1", Value = "JKLYJ-10-70", ParentCode = "DYDJ", ParentValue = "1" } }),
            });
            var pickers = rows.Children.Cast<DalriRa.App.UIControlViews.LinkageRelativeLayout>().Select(x => x.stackItemLayout.picker).ToList();

            Phone.Run(() => pickers[0].SelectedIndex = 0);
            Assert.Equal("1", pickers[1].SelectedItem);
            Phone.Run(() => pickers[0].SelectedIndex = 1);
            Assert.Empty(pickers[1].Items);
            Phone.Run(() => pickers[0].SelectedIndex = 0);
            Assert.Equal(new[] { "JKLYJ-10-70" }, pickers[1].Items);
        }

        // A house placed by 罗盘 through its panel: the 档距 typed in the panel places it that far along the phone's
        // heading, and 更多 takes it to its page.
        [Fact]
        public void SpanTypedInTheHousePanelPlacesItAlongTheCompass()
        {
            if (!MetaDataUtils.IsExistMetaData) Assert.Null(HttpTests.DownloadMetadata());
            var (page, _) = OpenZoneWithTwoPoles();
            var vm = page.baiduMapViewModel;
            FixAt(page, 28.7006, 115.98);
            // 罗盘, then 下户 in the bottom panel
            Phone.Run(() => vm.mapPageModel.Locationstyle = "lpLocation");
            Phone.Run(() => vm.TypeSelectedCommand.Execute(new DalriRa.App.UIControlViews.IBItem { Label = "下户", Value = "house" }));
            WaitForTheCompass();
            var panel = page.lazyHousePanelView.Value;

            Phone.Run(() => panel.FindByName<Entry>("EntryDJ").Text = "25");
            new Device.Launcher(Phone.Storage, null).Run("compass 90");
            var house = ((HouseDetailViewModel)panel.BindingContext).pageModel.House;
            AssertAlongFromTheFix(double.Parse(house.Latitude), double.Parse(house.Longitude), 90, 25);

            Phone.Run(() => panel.MoreInfoClickedCommand.Execute(null));
            Phone.Run(() => { });
            var form = Assert.IsType<HouseDetailPage>(Xamarin.Forms.Application.Current.MainPage.Navigation.NavigationStack.Last());
            AfterTheLastPageChange();
            Phone.Run(() => form.Pop());
        }

        // A road's page shows neither the river width nor the power line, a river's its width, a power line's
        // its voltage and live crossing, which the save keeps.
        [Fact]
        public void FeatureShowsAndSavesTheFieldsOfItsType()
        {
            if (!MetaDataUtils.IsExistMetaData) Assert.Null(HttpTests.DownloadMetadata());
            var (page, _) = OpenZoneWithTwoPoles();
            PositionOnTheSpot(page, "feature", "0");
            AfterTheLastPageChange();
            var launcher = new Launcher(Phone.Storage, null);
            Assert.True(launcher.WaitFor("地物类型"), launcher.Screen());
            Assert.DoesNotContain("河流宽度", launcher.Screen());
            Assert.DoesNotContain("电力线电压等级", launcher.Screen());

            var screen = launcher.Run("pick 地物类型 河流");
            Assert.Contains("河流宽度", screen);
            Assert.DoesNotContain("电力线电压等级", screen);
            screen = launcher.Run("pick 地物类型 电力线");
            Assert.DoesNotContain("河流宽度", screen);
            launcher.Run("pick " + Regex.Match(screen, @"(\d+)\. <picker 请选择: 10kV>").Groups[1].Value + " 0.4kV");
            launcher.Run("pick " + Regex.Match(screen, @"(\d+)\. <picker 请选择: 可用>").Groups[1].Value + " 不可用");
            launcher.Run("swipe up");
            launcher.Run("tap 保存");

            var cells = PointBLL.GetInstance().GetCellModelByMainId(MapBaseViewModel.CurrentPoint.Id);
            Assert.Equal(("8", "2", "2"), (cells.Single(x => x.Key == "FEATURE_TYPE").FormValue,
                cells.Single(x => x.Key == "FEATURE_VOLTAGE").FormValue, cells.Single(x => x.Key == "LIVE_CROSS").FormValue));
        }

        [Fact]
        public async Task GnssReceiverPositionIsShownOnTheMapWithHrmsAndVrms()
        {
            var (page, _) = OpenZoneWithTwoPoles();
            var provider = LocationProvider.GetInstance();
            Assert.True(await provider.Init(new IBluetoothDevice { Id = "00:1B:DC:00:00:01", Name = "GNSS Receiver" }));
            Phone.SendGnss(Nmea("GPGST,082356.00,1.2,0.6,0.4,45.0,0.8,0.6,1.5"));
            Phone.SendGnss(Nmea("GPGGA,082356.00,2842.0000,N,11558.8000,E,4,12,0.8,35.2,M,-3.1,M,1.0,0000"));
            for (int i = 0; i < 100 && provider.Provide() == null; i++) Thread.Sleep(20);

            // the phone's own fix arrives: the receiver's position is shown beside it
            FixAt(page, 28.7, 115.98);
            Phone.Run(() => { });

            Assert.Contains(page.gnssPin, page.MapView.Pins);
            // the WGS84 fix is shown in GCJ02, a few hundred metres off in China
            Assert.InRange(CoordinateUtils.CalCoodinateDistance(page.gnssPin.Coordinate, new Coordinate(28.70, 115.98)), 100, 1000);
            Assert.Equal("HRMS: 1.000", page.FindByName<Label>("hrmsText").Text);
            Assert.Equal("VRMS: 1.500", page.FindByName<Label>("vrmsText").Text);
            provider.Destroy();
        }

        // A receiver chosen on 定位设置 that does not connect (here the phone's Bluetooth is switched off
        // after the scan found it) is not remembered as the receiver in use.
        [Fact]
        public void AReceiverThatFailsToConnectIsNotRemembered()
        {
            var (page, _) = OpenZoneWithTwoPoles();
            AfterTheLastPageChange();
            Phone.Run(() => page.baiduMapViewModel.LocationSettingCommand.Execute(null));
            var launcher = new Launcher(Phone.Storage, null);
            launcher.Run("pick 5 手持站坐标");
            Assert.True(launcher.WaitFor("选择手持站"), launcher.Screen());
            Android.Bluetooth.BluetoothAdapter.DefaultAdapter.Disable();
            try
            {
                launcher.Run("pick 8 GNSS Receiver");
                Phone.Run(() => { });
                Assert.Null(LocationProvider.GetInstance().GetBluetoothDevice());
                Assert.DoesNotContain("00:1B:DC:00:00:01", SharedPreferencesProxy.GetInstance().GetFunc("bluetoothDeviceIdentifier") ?? "");
            }
            finally
            {
                Android.Bluetooth.BluetoothAdapter.DefaultAdapter.Enable();
                LocationProvider.GetInstance().ResetBluetoothDevice();
            }
        }

        // The scan's receiver is unregistered from the activity it was registered on, though another
        // activity (here a new one, as when the activity is recreated) has come on top since.
        [Fact]
        public void TheBluetoothReceiverIsUnregisteredFromTheActivityItWasRegisteredOn()
        {
            var first = Xamarin.Essentials.Platform.CurrentActivity;
            var bluetooth = new DalriRa.App.Utils.Droid.BluetoothHandleForAndroid();
            bluetooth.Init(() => { }, list => { }, () => { });
            try
            {
                new Activity().PerformCreate(null);
                bluetooth.Destroy();
            }
            finally
            {
                Xamarin.Essentials.Platform.Init(first, null);
            }
        }

        [Fact]
        public void PointListListsTheZonesPoints()
        {
            var (page, points) = OpenZoneWithTwoPoles();

            Phone.Run(() => page.baiduMapViewModel.PointListInfoCommand.Execute(null));
            Phone.Run(() => { });
            var list = BeanFactory.Instance().GetBean<PointListPage>(typeof(PointListPage));

            Assert.Equal(points.Select(x => x.Id).OrderBy(x => x), list.viewModel.PageModel.PointListEntity.Select(x => x.PointId).OrderBy(x => x));
            // each row shows its point's code
            var launcher = new Launcher(Phone.Storage, null);
            var screen = launcher.Screen();
            Assert.Contains("- Z-1", screen);
            Assert.Contains("- Z-2", screen);
            // in delete mode a single row is ticked by its check mark
            launcher.Run("tap (image)");
            launcher.Run("tap Z-2 / (image)");
            Assert.Equal(new[] { points[1].Id }, list.viewModel.PageModel.PointListEntity.Where(x => x.IsChecked).Select(x => x.PointId));
            Assert.False(list.viewModel.PageModel.IsAllChecked);
            // out of delete mode, a row's position recentres the map on its point
            launcher.Run("tap (image)");
            launcher.Run("tap Z-2 / (image)");
            Assert.Equal(page.MapView.Pins.First(x => x.Info?.Id == points[1].Id).Coordinate, page.MapView.Center);
        }

        static string Nmea(string body)
        {
            int sum = body.Aggregate(0, (s, c) => s ^ c);
            return "$" + body + "*" + sum.ToString("X2") + "\r\n";
        }
    }
}
