/*
 * Tests of the survey map's side menu: the reform-survey switches, the display options, the span
 * labels, and the zone details synced with the server. MenuSwitch opens the side panel and finds a
 * switch by the caption of its row, and every switch change runs on the phone's thread. LogIn
 * stores a real token from the test server, and the two sync tests depend on the server's data:
 * project p1 holds zone z1, and the zone opened on the map is unknown to the server. Results are
 * read back through ProjectBLL, PointBLL and the map view's pins and text images.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using DalriRa.App.BLL;
using DalriRa.App.CrossModal;
using DalriRa.App.DAL;
using DalriRa.App.FormViews;
using DalriRa.App.HttpClients;
using DalriRa.App.Models;
using DalriRa.App.Utils;
using DalriRa.App.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.CaltadexMap;
using Xunit;

namespace DalriRa.Tests
{
    // The survey map's side menu: the reform survey (job 36), the display options (job 37), and the
    // zone details synced with the server (job 39).
    [Collection("Phone")]
    public class MapZoneTests : MapTestsBase
    {
        // The side menu's switch in the row captioned text.
        static Switch MenuSwitch(BaiduMapPage page, string text)
        {
            // Runs the slide command, as the menu button would, before the panel's rows are
            // searched.
            Phone.Run(() => page.baiduMapViewModel.SlideCommand.Execute(null));
            // Looks only at direct children: the row is the first StackLayout holding both a Label
            // with the caption and a Switch, and Single then requires it to hold exactly one
            // switch.
            var row = Tree(page.parentView.RightPanel).OfType<StackLayout>()
                .First(x => x.Children.OfType<Label>().Any(l => l.Text == text) && x.Children.OfType<Switch>().Any());
            return row.Children.OfType<Switch>().Single();
        }

        // A zone opened on the map, with the survey's reform and sync flags as a new zone has them.
        static (BaiduMapPage page, List<PointInfo> points) OpenZoneWithReformFlags()
        {
            // The flag cells are keyed by the survey id with the value "0", so a toggle must
            // overwrite them with "1".
            var opened = SurveyMapTests.OpenZoneWithTwoPoles();
            CellModelInfoForZoneDao.Instance().InsertAll(new[] { "REFORM_FLAG", "SYNC_FLAG" }
                .Select(key => Cell(opened.page.ZoneInfoParamIn.SurveyId, key, "0")).ToList());
            return opened;
        }

        [Fact]
        public void ReformSurveySwitchedOnIsStoredAndShowsTheExistingNetwork()
        {
            var (page, points) = OpenZoneWithReformFlags();

            // Switching reform and sync on, then choosing the reform tab, is the order a user
            // follows.
            var reform = MenuSwitch(page, "改造前勘测");
            Phone.Run(() => reform.IsToggled = true);
            var sync = MenuSwitch(page, "同步勘测");
            Phone.Run(() => sync.IsToggled = true);
            Phone.Run(() => page.baiduMapViewModel.SelectReformSurveyCommand.Execute(null));
            Phone.Run(() => { });

            // The zone detail is read by the zone's main id, and both flags must now hold "1".
            var detail = ProjectBLL.GetInstance().GetZoneInfoDetailByMainId(page.ZoneInfoParamIn.MainId);
            Assert.Equal("1", detail.ReformFlag);
            Assert.Equal("1", detail.SyncFlag);
            Assert.True(page.FindByName<StackLayout>("reformtab").IsVisible);
            Assert.True(page.baiduMapViewModel.mapPageModel.IsReformSurveyMode);
            // The normal survey's pole points[0] has no pin on the reform tab, which shows only
            // the existing network.
            Assert.DoesNotContain(page.MapView.Pins, pin => pin.Info?.Id == points[0].Id);
            // the loading box is closed again
            Assert.False(CrossModalViewFactory.Current.CheckDialogShowing());
        }

        [Fact]
        public void ReformSurveyStaysOnWhileTheExistingNetworkHasPoints()
        {
            var (page, _) = OpenZoneWithReformFlags();
            Phone.Run(() => MenuSwitch(page, "改造前勘测").IsToggled = true);
            // A point with ReformFlag 1 gives the existing network data after reform has been
            // switched on.
            var existing = new PointInfo { Id = Guid.NewGuid().ToString("N"), Code = 1, Type = "rod", SurveyId = page.ZoneInfoParamIn.SurveyId, RecordState = 1, ReformFlag = 1, Latitude = 28.7001, Longitude = 115.98 };
            PointBLL.GetInstance().InsertPointInfo(existing, new List<CellModelInfoForPoint>());

            var reform = MenuSwitch(page, "改造前勘测");
            // Switching off is refused: the alert explains why, the switch flips back on and the
            // stored flag stays "1".
            Phone.Run(() => reform.IsToggled = false);
            Phone.Run(() => { });

            // With no alert open the null-conditional yields null, so the comparison fails instead
            // of throwing.
            Assert.Equal("“现状”中有勘测数据，无法关闭", Phone.OpenAlert?.Message);
            Assert.True(reform.IsToggled);
            Assert.Equal("1", ProjectBLL.GetInstance().GetZoneInfoDetailByMainId(page.ZoneInfoParamIn.MainId).ReformFlag);
        }

        [Fact]
        public void DisplayOptionsChangeTheMapAndAreKept()
        {
            var (page, _) = SurveyMapTests.OpenZoneWithTwoPoles();

            // Hiding the survey radius and counting pole numbers down are both changed before the
            // map type, and their effects are checked afterwards.
            Phone.Run(() => MenuSwitch(page, "显示勘测半径").IsToggled = false);
            Phone.Run(() => MenuSwitch(page, "编号递减").IsToggled = true);
            TapMenu(page, "2D平面图");
            // The 2D entry sets the map type TerrianMap.
            Assert.Equal(MapType.TerrianMap, page.MapView.MapType);
            // back to the satellite map chosen on the settings' map page
            SharedPreferencesProxy.GetInstance().SetFunc(MapType.Satellite.ToString(), "MapType");
            TapMenu(page, "卫星图");

            Assert.NotEqual(MapType.TerrianMap, page.MapView.MapType);
            // The satellite layer's tile URL must contain the marker "MapboxOffset".
            Assert.Contains("MapboxOffset", page.MapView.TileMapUrl);
            // With the radius hidden, the centre circle is filled with a transparent colour.
            Assert.Equal(Color.Transparent, page.centerCircle.FillColor);
            // the next pole's number counts down from an existing one
            Assert.Equal("Z-1", PointBLL.GetInstance().GenNewPileCode("Z-2", new List<string> { "Z-2", "Z-3" }));
            // the circle stays hidden when the zone is opened again
            Dispose();
            (page, _) = SurveyMapTests.OpenZoneWithTwoPoles();
            // After Dispose and a fresh open, the centre circle's fill is C6E2FF at 20 % alpha.
            Assert.Equal(Color.FromHex("C6E2FF").MultiplyAlpha(0.2), page.centerCircle.FillColor);
        }

        [Fact]
        public void SpanViewLabelsEachSpanWithItsLength()
        {
            var (page, points) = SurveyMapTests.OpenZoneWithTwoPoles(true);
            // as a pole's form or a drag stores it
            LoopBLL.GetInstance().UpdateSegmentDetail(new PolylineInfo { EndId = points[1].Id }, "44.48");

            Phone.Run(() => page.baiduMapViewModel.SpanViewCommand.Execute(null));
            // The command runs twice, and afterwards exactly one label must exist for the span.
            Phone.Run(() => page.baiduMapViewModel.SpanViewCommand.Execute(null));

            // A span label's Tag is the parent's id, an underscore, then the child's id.
            var label = Assert.Single(page.MapView.TextImages, x => (string)x.Tag == points[0].Id + "_" + points[1].Id);
            Assert.StartsWith("44.48 m", label.Content);
        }

        // Signs in as the server's account "test", leaving its token where the login page leaves it.
        static async Task LogIn()
        {
            // The callback completes the task with whatever user it received. WaitAsync throws
            // TimeoutException after 30 s, and a null user fails at .Token.
            var done = new TaskCompletionSource<UserDetails>();
            UserHttp.GetInstance().UserLogin(new UserRequestModel { Username = "test", Password = EncryptUtilsProxy.GetInstance().EncryptByMD5("test123"),
                UserDeviceInfo = UtilsForViewModels.GetUserDeviceInfo() }, (user, ex) => done.SetResult(user));
            SharedPreferencesProxy.GetInstance().SetFunc((await done.Task.WaitAsync(TimeSpan.FromSeconds(30))).Token, "Token");
        }

        [Fact]
        public async Task ZoneDetailsAreReplacedByTheServersOnSync()
        {
            await LogIn();
            // zone z1 of the server's project p1, surveyed, as downloaded before the server renamed it and widened its range
            ZoneInfoDao.Instance().InsertOrReplace(new ZoneInfo { Id = "z1", ProjectId = "p1", Checked = true, ProjectType = 1 });
            SurveyInfoDao.Instance().InsertOrReplace(new SurveyInfo { Id = "s1", ZoneId = "z1", Checked = 1 });
            // FirstDeleteByMainIdAndInsert clears every cell of that main id before inserting, so
            // each record holds exactly these cells.
            CellModelInfoForZoneDao.Instance().FirstDeleteByMainIdAndInsert("z1", new List<CellModelInfoForZone>
            { Cell("z1", "ID", "z1"), Cell("z1", "NAME", "旧台区"), Cell("z1", "MOVING_RANGE", "100") });
            // The state cell carries an option name and a form label. The page shows that label,
            // which is checked below.
            CellModelInfoForZoneDao.Instance().FirstDeleteByMainIdAndInsert("s1", new List<CellModelInfoForZone>
            { Cell("s1", "ID", "s1"), Cell("s1", "PROJECT_ID", "z1"), Cell("s1", "STATE", "7", "KCZT", "勘察状态") });
            var details = BeanFactory.Instance().GetBean<ZoneDetailsPage>(typeof(ZoneDetailsPage));
            // ZoneId is set before appearing because the appearance loads the details that are
            // asserted right after.
            details.ZoneId = "z1";
            Phone.Run(() => ((IPageController)details).SendAppearing());
            var vm = (ZoneDetailsViewModel)details.BindingContext;
            Assert.Equal("旧台区", vm.zoneInfoDetail.ProjectName);
            Assert.Contains(Tree(details).OfType<Label>(), x => x.Text == "勘察状态");

            Phone.Run(() => vm.SynchronTimeCommand.Execute(null));
            // Polls for up to 250 × 20 ms, five seconds, until the name changes.
            for (int i = 0; i < 250 && vm.zoneInfoDetail.ProjectName == "旧台区"; i++) Thread.Sleep(20);

            Assert.Equal("一号台区", vm.zoneInfoDetail.ProjectName);
            // The server's moving range, 500, replaces the local 100 in the stored detail.
            Assert.Equal("500", ProjectBLL.GetInstance().GetZoneInfoDetailByMainId("z1").MovingRange);
        }

        [Fact]
        public async Task ZoneGoneFromTheServerIsMarkedDeleted()
        {
            await LogIn();
            // The map's zone has random ids that the server does not know, so syncing it must mark
            // it deleted.
            var (page, _) = SurveyMapTests.OpenZoneWithTwoPoles();
            Phone.Run(() => page.baiduMapViewModel.ProjectInfoCommand.Execute(null));
            Phone.Run(() => { });
            var details = Assert.IsType<ZoneDetailsPage>(Xamarin.Forms.Application.Current.MainPage.Navigation.NavigationStack.Last());
            Assert.Equal("一号台区", ((ZoneDetailsViewModel)details.BindingContext).zoneInfoDetail.ProjectName);

            Phone.Run(() => ((ZoneDetailsViewModel)details.BindingContext).SynchronTimeCommand.Execute(null));
            var zone = page.ZoneInfoParamIn.MainId;
            // Waits up to five seconds for the state to reach "8".
            for (int i = 0; i < 250 && ProjectBLL.GetInstance().GetZoneInfoDetailByMainId(zone).SurveyStateValue != "8"; i++) Thread.Sleep(20);

            Assert.Equal("8", ProjectBLL.GetInstance().GetZoneInfoDetailByMainId(zone).SurveyStateValue);
            // the details page and the map are left: the project list shows again
            for (int i = 0; i < 100 && !(Xamarin.Forms.Application.Current.MainPage.Navigation.NavigationStack.Last() is ProjectListPage); i++) Thread.Sleep(20);
            // The test then waits up to two more seconds for the project list, which must end up
            // as the only page on the navigation stack.
            Assert.IsType<ProjectListPage>(Assert.Single(Xamarin.Forms.Application.Current.MainPage.Navigation.NavigationStack));
        }

        /// <summary>
        /// Builds one zone form cell with a fresh id. The option name and form label stay null
        /// unless given.
        /// </summary>
        private static CellModelInfoForZone Cell(string mainId, string key, string value, string option = null, string label = null) =>
            new CellModelInfoForZone { Id = Guid.NewGuid().ToString("N"), MainId = mainId, Key = key, FormValue = value, OptionName = option, FormLabel = label };
    }
}
