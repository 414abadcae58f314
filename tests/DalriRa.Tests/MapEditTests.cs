/*
 * Opens a zone with two poles through SurveyMapTests.OpenZoneWithTwoPoles and performs edits on
 * the map page through Phone.Run. Each edit is then checked in the store through the BLL
 * singletons and on the map's pins, polylines and code texts. Tap finds a uniquely labelled button
 * or label in a view tree and presses it. PinOf finds the pin of a stored point. Forms are reached
 * as the last page on the navigation stack. The split and wire tests need survey metadata and
 * download it first if it is not cached.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using DalriRa.App.BLL;
using DalriRa.App.CommonUtils;
using DalriRa.App.ContentViews;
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
    // The map's edit jobs on a zone opened as SurveyMapTests opens it: a span split (23), a point
    // dragged (28), an edit undone and redone (29), poles renumbered (30), wires set on spans (31).
    [Collection("Phone")]
    public class MapEditTests : MapTestsBase
    {
        // A button or a tappable label of a view pressed.
        static void Tap(Element view, string text) => Phone.Run(() =>
        {
            // Single requires exactly one Button or Label with that text in the tree, so duplicate
            // captions make the helper throw.
            var target = Tree(view).OfType<View>().Single(x => (x as Button)?.Text == text || (x as Label)?.Text == text);
            // A Button is clicked through its controller; a Label has no click, so its single
            // TapGestureRecognizer is fired instead.
            if (target is Button button) ((IButtonController)button).SendClicked();
            else target.GestureRecognizers.OfType<TapGestureRecognizer>().Single().SendTapped(target);
        });

        /// <summary>
        /// Pins without Info are skipped by the null-conditional, and Single fails unless exactly
        /// one pin belongs to the point.
        /// </summary>
        static Pin PinOf(BaiduMapPage page, PointInfo point) => page.MapView.Pins.Single(x => x.Info?.Id == point.Id);

        [Fact]
        public void SpanSplitSavesPolesWithTheFormsValues()
        {
            // Downloads metadata only when none is cached, and the download must succeed, because
            // the pole form of the split needs it.
            if (!MetaDataUtils.IsExistMetaData) Assert.Null(HttpTests.DownloadMetadata());
            var (page, points) = SurveyMapTests.OpenZoneWithTwoPoles(true);
            var vm = page.baiduMapViewModel;
            // the end pole as the pole form stores it, its upstream pole among its fields
            CellModelInfoForPointDao.Instance().InsertAll(new List<CellModelInfoForPoint>
            {
                new CellModelInfoForPoint("PARENT", "上级电杆", points[0].Id, points[1].Id), new CellModelInfoForPoint("DISTANCE", "档距", "44.48", points[1].Id),
            });

            // Placed before the span is clicked.
            AfterTheLastPageChange();
            // The span is the polyline that ends at the second pole.
            Phone.Run(() => page.MapView.Polylines.Single(x => x.Info?.EndId == points[1].Id).SendClicked());
            // Entering 3 splits the span into three segments, which means two new poles between
            // the ends, the count checked below.
            Phone.Run(() => { vm.mapPageModel.EntryDFSText = "3"; vm.SegmentPositioningConfirmCommand.Execute(null); });
            // An empty Phone.Run comes between the confirm and reading the navigation stack, so
            // the pushed form is looked for only after one more pass.
            Phone.Run(() => { });
            var form = Assert.IsType<RodDetailPage>(Xamarin.Forms.Application.Current.MainPage.Navigation.NavigationStack.Last());
            // The one height typed on the form is expected on every pole the split adds.
            Phone.Run(() => form.viewModel.pageModel.Rod.RodHeight = "2");
            int pins = page.MapView.Pins.Count;
            Phone.Run(() => form.viewModel.SubmitCommand.Execute(null));
            // Polls up to 100 times 20 ms, about two seconds, until two more pins than before are
            // on the map.
            for (int i = 0; i < 100 && page.MapView.Pins.Count < pins + 2; i++) Thread.Sleep(20);
            Phone.Run(() => { });

            // two poles between the ends, each with the height chosen on the form; the end pole hangs on the last
            var added = PointBLL.GetInstance().GetPointInfoBySurveyId(points[0].SurveyId).Where(x => !points.Any(p => p.Id == x.Id)).OrderBy(x => x.Code).ToList();
            Assert.Equal(2, added.Count);
            Assert.All(added, x => Assert.Equal("2", RodBLL.GetInstance().GetRodDetailByMainId(x).RodHeight));
            // The parent chain is start, first new pole, second new pole, end: each new pole hangs
            // on the one before it, and the end pole hangs on the last new one.
            Assert.Equal(new[] { points[0].Id, added[0].Id, added[1].Id }, new[] { added[0].Parent, added[1].Parent, PointBLL.GetInstance().FindPointInfo(points[1].Id).Parent });
            Assert.All(added, x => Assert.Contains(page.MapView.Pins, pin => pin.Info?.Id == x.Id));
        }

        [Fact]
        public void DraggedPoleIsStoredWhereTheMapCentreLeftIt()
        {
            var (page, points) = SurveyMapTests.OpenZoneWithTwoPoles(true);
            var vm = page.baiduMapViewModel;
            var to = new Coordinate(28.7006, 115.9801);

            Phone.Run(() => PinOf(page, points[1]).DragTo(to));
            // Dragging a pin puts the page into drag mode before anything is stored.
            Assert.True(vm.mapPageModel.IsDragPointMode);
            // the user moves the map under the point; it is stored once the map stops
            Phone.Run(() => page.MapView.Center = to);
            // Waits up to about two seconds for the stored latitude to move from its old value,
            // which happens only after the centre change.
            for (int i = 0; i < 100 && PointBLL.GetInstance().FindPointInfo(points[1].Id).Latitude == points[1].Latitude; i++) Thread.Sleep(20);
            Tap(page.lazyViewDragRiseView.Value, "保存");

            var stored = PointBLL.GetInstance().FindPointInfo(points[1].Id);
            // Coordinates are rounded to six decimals, so tiny floating-point drift in storage
            // does not fail the check.
            Assert.Equal((28.7006, 115.9801), (Math.Round(stored.Latitude, 6), Math.Round(stored.Longitude, 6)));
            Assert.Equal(to, PinOf(page, points[1]).Coordinate);
            // The span's stored length is the distance from the first pole to the new spot, both
            // rounded to whole units.
            Assert.Equal(Math.Round(CoordinateUtils.CalCoodinateDistance(new Coordinate(points[0].Latitude, points[0].Longitude), to), 0),
                Math.Round(double.Parse(LoopBLL.GetInstance().GetLoopListInfoByPoint(points[1].Id)[0].LineLength), 0));
        }

        // Beyond the zone's moving range (500 m) the move is neither stored nor kept; cancel puts the pin back.
        [Fact]
        public void DragBeyondTheMovingRangeIsRefused()
        {
            var (page, points) = SurveyMapTests.OpenZoneWithTwoPoles();
            var shown = new List<string>();
            Action<string, string> log = (kind, text) => shown.Add(text);
            // Everything the phone shows is collected until the handler is removed, so a refusal
            // message can be found afterwards.
            Phone.Shown += log;

            Phone.Run(() => PinOf(page, points[1]).DragTo(new Coordinate(28.7005, 115.98)));
            // The centre moves to about 0.0195 degrees of latitude from the drag target, roughly
            // 2.2 km at about 111 m per thousandth of a degree, far past 500 m.
            Phone.Run(() => page.MapView.Center = new Coordinate(28.72, 115.98));
            AfterTheLastPageChange();
            Tap(page.lazyViewDragRiseView.Value, "保存");
            Tap(page.lazyViewDragRiseView.Value, "取消");
            Phone.Shown -= log;
            // Answers every alert still open until none is left, so no dialog stays up once the
            // test ends.
            while (Phone.AnswerAlert(null)) { }

            Assert.Contains(shown, x => x.Contains("请不要超出范围"));
            // Both the stored latitude and the pin are unchanged after save and cancel.
            Assert.Equal(points[1].Latitude, PointBLL.GetInstance().FindPointInfo(points[1].Id).Latitude);
            Assert.Equal(new Coordinate(points[1].Latitude, points[1].Longitude), PinOf(page, points[1]).Coordinate);
        }

        [Fact]
        public void DeletedPoleComesBackOnUndoAndGoesAgainOnRedo()
        {
            var (page, points) = SurveyMapTests.OpenZoneWithTwoPoles();
            var vm = page.baiduMapViewModel;
            // This preference is set before the delete, and the test answers no prompt afterwards.
            SharedPreferencesProxy.GetInstance().SetFunc("true", "dotNotNotifyDeletePoint");
            // Tapping the map at the pole's coordinate selects it, which gives the rod panel whose
            // delete command runs next.
            Phone.Run(() => page.MapView.SendTap(new Coordinate(points[1].Latitude, points[1].Longitude)));
            Phone.Run(() => page.lazyRodPanelView.Value.DeletePointClickedCommand.Execute(null));
            // Looks the pole up in the store, so each step below checks the database as well as
            // the map.
            Func<bool> stored = () => PointBLL.GetInstance().GetPointInfoBySurveyId(points[1].SurveyId).Any(x => x.Id == points[1].Id);
            Assert.False(stored());
            // its code label goes with it
            Assert.DoesNotContain(page.MapView.Texts, x => (string)x.Tag == points[1].Id);

            // Undo must bring back all three: the stored row, the pin and the code text tagged
            // with the pole's Id.
            Phone.Run(() => vm.SurveyUndoCommand.Execute(null));
            Assert.True(stored());
            Assert.Contains(page.MapView.Pins, x => x.Info?.Id == points[1].Id);
            Assert.Contains(page.MapView.Texts, x => (string)x.Tag == points[1].Id);

            Phone.Run(() => vm.SurveyRedoCommand.Execute(null));
            Assert.False(stored());
            Assert.DoesNotContain(page.MapView.Pins, x => x.Info?.Id == points[1].Id);
            Assert.DoesNotContain(page.MapView.Texts, x => (string)x.Tag == points[1].Id);
        }

        [Fact]
        public void PolesOnAPathAreRenumbered()
        {
            var (page, points) = SurveyMapTests.OpenZoneWithTwoPoles(true);

            TapMenu(page, "编号设置");
            // The start pole is picked first and the end pole second, which sets the order of
            // numbering.
            Phone.Run(() => PinOf(page, points[0]).SendClicked());
            Phone.Run(() => PinOf(page, points[1]).SendClicked());
            Phone.Run(() =>
            {
                // The entries are told apart by placeholder: prefix, start number and suffix.
                var entries = Tree(page.lazySetCodesRiseView.Value).OfType<Entry>().ToList();
                entries.Single(x => x.Placeholder == "请输入编号前缀").Text = "N";
                entries.Single(x => x.Placeholder == "请输入起始编号").Text = "7";
                entries.Single(x => x.Placeholder == "请输入编号后缀").Text = "#";
            });
            // With prefix N, start 7 and suffix #, the first pole becomes N7# and the next N8#.
            Tap(page.lazySetCodesRiseView.Value, "确定");

            // the poles and the span between them carry the new codes
            Assert.Equal(new[] { "N7#", "N8#" }, points.Select(x => RodBLL.GetInstance().GetRodDetailByMainId(x).RodCode));
            var span = LoopBLL.GetInstance().GetLoopListInfoByPoint(points[1].Id).Single();
            // The span between them takes the same codes as its start and end.
            Assert.Equal(("N7#", "N8#"), (span.StartCode, span.EndCode));
        }

        // A start number typed in full-width digits (a Chinese input method) is refused with the message, nothing renumbered.
        [Fact]
        public void FullWidthStartNumberIsRefused()
        {
            var (page, points) = SurveyMapTests.OpenZoneWithTwoPoles(true);
            var shown = new List<string>();
            Action<string, string> log = (kind, text) => shown.Add(kind + ": " + text);
            Phone.Shown += log;

            TapMenu(page, "编号设置");
            Phone.Run(() => PinOf(page, points[0]).SendClicked());
            Phone.Run(() => PinOf(page, points[1]).SendClicked());
            Phone.Run(() =>
            {
                var entries = Tree(page.lazySetCodesRiseView.Value).OfType<Entry>().ToList();
                entries.Single(x => x.Placeholder == "请输入编号前缀").Text = "N";
                // The start number is the full-width digit ７, not the ASCII 7.
                entries.Single(x => x.Placeholder == "请输入起始编号").Text = "７";
            });
            Tap(page.lazySetCodesRiseView.Value, "确定");
            Phone.Run(() => { });
            Phone.Shown -= log;

            Assert.Contains(shown, x => x.Contains("起始编号需为非负整数"));
            // The codes stay Z-1 and Z-2, as the zone was opened, and the page stays in
            // code-setting mode so the user can correct the entry.
            Assert.Equal(new[] { "Z-1", "Z-2" }, points.Select(x => RodBLL.GetInstance().GetRodDetailByMainId(x).RodCode));
            Assert.True(page.baiduMapViewModel.mapPageModel.IsSetCodesMode);
        }

        [Fact]
        public void WiresSetOnASpanAreStored()
        {
            // The wire form needs metadata, so it is downloaded first if it is not cached.
            if (!MetaDataUtils.IsExistMetaData) Assert.Null(HttpTests.DownloadMetadata());
            var (page, points) = SurveyMapTests.OpenZoneWithTwoPoles(true);

            TapMenu(page, "导线设置");
            Phone.Run(() => PinOf(page, points[0]).SendClicked());
            Phone.Run(() => PinOf(page, points[1]).SendClicked());
            AfterTheLastPageChange();
            // Confirming the two picked poles opens the batch wire form, the last page on the
            // stack.
            Tap(page.lazySetLoopsRiseView.Value, "确定");
            Phone.Run(() => { });
            var form = Assert.IsType<BatchSetLoopsPage>(Xamarin.Forms.Application.Current.MainPage.Navigation.NavigationStack.Last());
            Phone.Run(() =>
            {
                // The form has exactly one linkage row, for the single span between the two poles.
                var row = form.viewModel.pageModel.LinkageItemsList.Single().LinkDictionary;
                (row["LINE_VOLTAGE"], row["LINE_TYPE"], row["LINE_MODEL"], row["LINE_STATE"]) = ("2", "1", "3", "2");
            });
            Tap(form, "确定");

            var loop = LoopBLL.GetInstance().GetLoopListInfoByPoint(points[1].Id).Single();
            // The four values set on the form's row are found on the stored span in the same
            // order.
            Assert.Equal(("2", "1", "3", "2"), (loop.LineVoltage, loop.LineType, loop.LineModel, loop.LineState));
        }
    }
}
