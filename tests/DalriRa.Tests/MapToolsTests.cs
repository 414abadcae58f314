/*
 * Tests that drive the map's side-menu tools on a BaiduMapPage opened by
 * SurveyMapTests.OpenZoneWithTwoPoles, acting the way a user would. The helpers tap menu entries,
 * tap points on the map at their coordinates, press buttons and answer alerts, and all UI work
 * runs through Phone.Run. AddPole writes extra poles straight to the database, so Reload must
 * follow before the page can show or select them. After each tool has run, the test reads the
 * database through the BLL singletons to check what the tool stored.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Android.App;
using DalriRa.App.BLL;
using DalriRa.App.DAL;
using DalriRa.App.FormViews;
using DalriRa.App.Models;
using DalriRa.App.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.CaltadexMap;
using Xunit;

namespace DalriRa.Tests
{
    // The map's tools from its side menu: straightening poles (job 32), connecting a branch (33),
    // copying the survey to another zone (34) and the aided-navigation points (35).
    [Collection("Phone")]
    public class MapToolsTests : MapTestsBase
    {
        // Presses a button that the page shows.
        static void Press(ContentPage page, string text) => Phone.Run(() =>
        {
            // Single fails when no button or more than one button carries the caption, so an
            // ambiguous caption fails the test instead of pressing an arbitrary button.
            var button = Tree(page.Content).OfType<Button>().Single(x => x.Text == text);
            // A button hidden by any ancestor could not be pressed by a user, so every View from
            // the button up to its last View ancestor must be visible.
            Assert.True(Ancestors(button).All(x => x.IsVisible));
            // Runs the bound command with its parameter, which is what a tap on the button does.
            button.Command.Execute(button.CommandParameter);
        });

        /// <summary>
        /// Walks up the parents recursively and stops at a null parent or at the first parent that
        /// is not a View, such as the page itself.
        /// </summary>
        static IEnumerable<View> Ancestors(View view) => view == null ? Enumerable.Empty<View>() : new[] { view }.Concat(Ancestors(view.Parent as View));

        /// <summary>
        /// The map receives a tap at the point's own coordinate, so the tool selects that point
        /// just as a finger on it would.
        /// </summary>
        static void Tap(BaiduMapPage page, PointInfo point) =>
            Phone.Run(() => page.MapView.SendTap(new Coordinate(point.Latitude, point.Longitude)));

        /// <summary>
        /// Polls up to 100 times at 20 ms intervals, about two seconds, for an alert offering the
        /// given button.
        /// </summary>
        static bool Answer(string button)
        {
            for (int i = 0; i < 100; i++)
            {
                // The empty Phone.Run, used as a step throughout these tests, gives the phone's
                // thread a turn after the answer before the caller reads the results.
                if (Phone.AnswerAlert(button)) { Phone.Run(() => { }); return true; }
                Thread.Sleep(20);
            }
            // Returns false when no such alert appeared in time, and the caller asserts on that.
            return false;
        }

        // A pole of the zone's survey, saved with its span to the parent as the rod form saves it.
        static PointInfo AddPole(string surveyId, int code, double lat, double lng, string parent)
        {
            // The cells mirror the rod form's keys. ROD_CODE is "Z-" plus the code, so code 3 is
            // stored as "Z-3", and every pole gets the same fixed span and size values.
            var point = new PointInfo { Id = Guid.NewGuid().ToString("N"), Code = code, Type = "rod", SurveyId = surveyId, RecordState = 1, Latitude = lat, Longitude = lng, Parent = parent };
            PointBLL.GetInstance().InsertPointInfo(point, new[] { ("ID", point.Id), ("ROD_CODE", "Z-" + code), ("PARENT", parent), ("DISTANCE", "40"), ("LOOP_NUMBER", "1"),
                    ("SORT_MODE", "1"), ("ROD_HEIGHT", "10"), ("ROD_TIP_DIAMETER", "190"), ("SEGMENT_MODE", "1") }
                .Select(x => new CellModelInfoForPoint { Id = Guid.NewGuid().ToString("N"), MainId = point.Id, Key = x.Item1, FormValue = x.Item2 }).ToList());
            // Only a pole with a parent gets a span; a root pole passed a null parent is stored
            // without a segment. SavePointAndSegment reads back the cells just inserted and the
            // point's loop list.
            if (parent != null)
                RodBLL.GetInstance().SavePointAndSegment(PointBLL.GetInstance().GetCellModelByMainId(point.Id), point,
                    LoopBLL.GetInstance().GetLoopListInfoByPoint(point.Id, "rod", true));
            return point;
        }

        // The 新建 tab loads the zone's points again, with those added since it opened.
        static void Reload(BaiduMapPage page)
        {
            // If IsFinishedLoadData never turns true, the wait gives up after 200 × 20 ms, about
            // four seconds, without an error, and the later taps then fail.
            Phone.Run(() => page.baiduMapViewModel.SelectNormalSurveyCommand.Execute(null));
            for (int i = 0; i < 200 && !page.IsFinishedLoadData; i++) Thread.Sleep(20);
            Phone.Run(() => { });
        }

        /// <summary>
        /// The third pole hangs under points[1], which gives the chain points[0] → points[1] →
        /// last. Choosing the two ends must move the middle pole onto their line.
        /// </summary>
        [Fact]
        public void LinearCorrectionPutsThePolesBetweenTwoChosenOnesOnOneLine()
        {
            var (page, points) = SurveyMapTests.OpenZoneWithTwoPoles(true);
            var last = AddPole(points[0].SurveyId, 3, 28.7008, 115.9808, points[1].Id);
            Reload(page);
            var vm = page.baiduMapViewModel;

            TapMenu(page, "线性矫正");
            Tap(page, points[0]);
            Tap(page, last);
            Press(page, "矫正");
            Press(page, "退出矫正");
            Assert.True(Answer("保存"));

            var saved = new[] { points[0], points[1], last }.Select(x => PointBLL.GetInstance().FindPointInfo(x.Id)).ToList();
            // To six decimal places the middle pole must no longer sit at longitude 115.98, so the
            // correction actually moved it.
            Assert.NotEqual(115.98, saved[1].Longitude, 6);
            // the middle pole now lies on the line through the other two
            double cross = (saved[1].Latitude - saved[0].Latitude) * (saved[2].Longitude - saved[0].Longitude)
                - (saved[1].Longitude - saved[0].Longitude) * (saved[2].Latitude - saved[0].Latitude);
            // This is the cross product of the vectors from the first pole to the second and to
            // the third. It is zero to ten places only when all three lie on one line.
            Assert.Equal(0, cross, 10);
            // Leaving correction and saving switches the correction mode off.
            Assert.False(vm.mapPageModel.IsCorrectedModel);
        }

        /// <summary>
        /// The other line is root (code 3, no parent) with end (code 4) hanging under it. Tapping
        /// points[1] first and end second makes points[1] the pole the other line is connected
        /// under.
        /// </summary>
        [Fact]
        public void BranchConnectionHangsTheOtherLineReversedUnderTheFirstPole()
        {
            var (page, points) = SurveyMapTests.OpenZoneWithTwoPoles(true);
            var root = AddPole(points[0].SurveyId, 3, 28.7000, 115.9810, null);
            var end = AddPole(points[0].SurveyId, 4, 28.7004, 115.9810, root.Id);
            Reload(page);
            var vm = page.baiduMapViewModel;

            TapMenu(page, "点位连接");
            Tap(page, points[1]);
            Tap(page, end);
            Press(page, "连接");
            // A second turn of the phone's thread lets the connect command finish before the
            // database is read.
            Phone.Run(() => { });

            // 3 → 4 becomes 2 → 4 → 3
            Assert.Equal(points[1].Id, PointBLL.GetInstance().FindPointInfo(end.Id).Parent);
            // The former root now hangs under the former end, so the line was reversed as well as
            // connected.
            Assert.Equal(end.Id, PointBLL.GetInstance().FindPointInfo(root.Id).Parent);
            // Connecting ends branch mode.
            Assert.False(vm.mapPageModel.IsBranchModel);
        }

        /// <summary>
        /// The target zone is written straight to the DAOs: a zone, one checked survey in it, and
        /// the form cells that name the zone and set the survey's state to "5".
        /// </summary>
        [Fact]
        public void SurveyDataIsCopiedToAZoneWithoutData()
        {
            var (page, points) = SurveyMapTests.OpenZoneWithTwoPoles(true);
            var zone = new ZoneInfo { Id = Guid.NewGuid().ToString("N"), Checked = true, ProjectId = Guid.NewGuid().ToString("N"), ProjectType = 1 };
            var survey = new SurveyInfo { Id = Guid.NewGuid().ToString("N"), Checked = 1, ZoneId = zone.Id };
            ZoneInfoDao.Instance().InsertOrReplace(zone);
            SurveyInfoDao.Instance().InsertOrReplace(survey);
            // Each tuple is (key, main id, value). For example, ("NAME", zone.Id, "二号台区") becomes
            // the zone's NAME cell with that value.
            CellModelInfoForZoneDao.Instance().InsertAll(new[] { ("ID", zone.Id, zone.Id), ("NAME", zone.Id, "二号台区"), ("ID", survey.Id, survey.Id),
                    ("PROJECT_ID", survey.Id, zone.Id), ("STATE", survey.Id, "5"), ("COORD_TYPE", survey.Id, "1") }
                .Select(x => new CellModelInfoForZone { Id = Guid.NewGuid().ToString("N"), MainId = x.Item2, Key = x.Item1, FormValue = x.Item3 }).ToList());

            TapMenu(page, "复制数据");
            var chooser = Assert.IsType<ChooseZonePage>(Xamarin.Forms.Application.Current.MainPage.Navigation.NavigationStack.Last());
            var model = (ChooseZoneViewModel)chooser.Content.BindingContext;
            // Single over all the groups means the new zone is the only target offered, so the
            // zone that is open on the map is not in the list.
            var target = model.ProjectList.SelectMany(x => x).Single();
            Assert.Equal("二号台区", target.ProjectName);
            // Selecting the row in the list stands in for the user's tap on it.
            Phone.Run(() => chooser.FindByName<ListView>("listView").SelectedItem = target);
            Press(chooser, "确定");
            Assert.True(Answer("确定"));
            // Waits up to about two seconds for the chooser to leave the navigation stack after
            // the confirmation.
            for (int i = 0; i < 100 && Xamarin.Forms.Application.Current.MainPage.Navigation.NavigationStack.Last() == chooser; i++) Thread.Sleep(20);

            // The copy lands in the new survey with reform flag 0. Both poles are copied, and the
            // copied pole 2 hangs under the copied pole 1, so the parent link follows the copies.
            var copied = PointBLL.GetInstance().GetPointInfoByReformFlag(survey.Id, 0);
            Assert.Equal(2, copied.Count);
            Assert.Equal(copied.Single(x => x.Code == 1).Id, copied.Single(x => x.Code == 2).Parent);
            // The copy moves the target survey's state from the "5" written above to "6".
            Assert.Equal("6", ProjectBLL.GetInstance().GetZoneInfoDetailByMainId(zone.Id).SurveyStateValue);
        }

        [Fact]
        public void AidedNavigationPointIsAddedOnTheMapAndDeleted()
        {
            // The aided-navigation list opens with a single empty row, which Single checks. Its
            // degree, minute and second strings are set on the phone's thread because the row is
            // bound to the page.
            var (page, points) = SurveyMapTests.OpenZoneWithTwoPoles();

            TapMenu(page, "辅助导航（仅支持84坐标系）");
            var list = Assert.IsType<AidedNavigationListPage>(Xamarin.Forms.Application.Current.MainPage.Navigation.NavigationStack.Last());
            var row = list.viewModel.pageModel.AidedNavigationList.Single();
            Phone.Run(() =>
            {
                (row.LatDegree, row.LatMinute, row.LatSecond) = ("28", "42", "1.5");
                (row.LngDegree, row.LngMinute, row.LngSecond) = ("115", "58", "48");
            });
            Press(list, "确定");
            Phone.Run(() => { });

            // The stored latitude joins the parts with degree, minute and second marks; for
            // example, 28, 42 and 1.5 give "28°42′1.5″".
            var stored = AidedNavigationBLL.GetInstance().GetAidedNavigationInfoListByRelationId(points[0].SurveyId).Single();
            Assert.Equal("28°42′1.5″", stored.Latitude);
            Assert.False(string.IsNullOrEmpty(stored.CreateTime));

            // the list opened again shows the stored point; submitted unchanged, the point keeps its time
            AfterTheLastPageChange();
            TapMenu(page, "辅助导航（仅支持84坐标系）");
            list = Assert.IsType<AidedNavigationListPage>(Xamarin.Forms.Application.Current.MainPage.Navigation.NavigationStack.Last());
            // When the list opens again, its row is the stored point and not an empty one.
            Assert.Equal("28", list.viewModel.pageModel.AidedNavigationList.Single().LatDegree);
            Press(list, "确定");
            Phone.Run(() => { });
            Assert.Equal(stored.CreateTime, AidedNavigationBLL.GetInstance().GetAidedNavigationInfoListByRelationId(points[0].SurveyId).Single().CreateTime);
            // Exactly one pin on the map carries Info of type "navigationpoint".
            var pin = page.MapView.Pins.Single(x => x.Info?.Type == "navigationpoint");

            // Tapping the pin's coordinate shows its panel, which has the delete button pressed
            // next.
            Phone.Run(() => page.MapView.SendTap(pin.Coordinate));
            Press(page, "删除定位");
            Assert.True(Answer("删除"));
            // The point is removed from both the database and the map's pins.
            Assert.Empty(AidedNavigationBLL.GetInstance().GetAidedNavigationInfoListByRelationId(points[0].SurveyId));
            Assert.DoesNotContain(pin, page.MapView.Pins);
        }
    }
}
