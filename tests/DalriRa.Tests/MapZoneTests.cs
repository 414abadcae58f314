using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Android.App;
using DalriRa.App.BLL;
using DalriRa.App.DAL;
using DalriRa.App.FormViews;
using DalriRa.App.Models;
using DalriRa.App.UIControlViews;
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
    public class MapZoneTests : IClassFixture<SurveyMapFixture>, IDisposable
    {
        public void Dispose()
        {
            while (Phone.AnswerAlert(null)) { }
            var page = BeanFactory.Instance().GetBean<BaiduMapPage>(typeof(BaiduMapPage));
            if (page?.baiduMapViewModel == null) return;
            Phone.Run(() =>
            {
                ((IPageController)page).SendDisappearing();
                page.OnPop();
            });
        }

        // The side menu's switch in the row captioned text.
        static Switch MenuSwitch(BaiduMapPage page, string text)
        {
            Phone.Run(() => page.baiduMapViewModel.SlideCommand.Execute(null));
            var row = Descendants((Element)page.parentView.RightPanel).OfType<StackLayout>()
                .First(x => x.Children.OfType<Label>().Any(l => l.Text == text) && x.Children.OfType<Switch>().Any());
            return row.Children.OfType<Switch>().Single();
        }

        // A tap on the side menu's tile captioned text.
        static void MenuTap(BaiduMapPage page, string text)
        {
            Phone.Run(() => page.baiduMapViewModel.SlideCommand.Execute(null));
            var tile = Descendants((Element)page.parentView.RightPanel).OfType<RelativeLayout>()
                .First(x => x.Children.OfType<Label>().Any(l => l.Text == text));
            var image = tile.Children.OfType<Image>().Single();
            Phone.Run(() => image.GestureRecognizers.OfType<TapGestureRecognizer>().Single().SendTapped(image));
        }

        static IEnumerable<Element> Descendants(Element e) =>
            new[] { e }.Concat(((IElementController)e).LogicalChildren.SelectMany(Descendants));

        [Fact]
        public void ReformSurveySwitchedOnIsStoredAndShowsTheExistingNetwork()
        {
            var (page, points) = SurveyMapTests.OpenZoneWithTwoPoles();
            var surveyId = page.ZoneInfoParamIn.SurveyId;
            foreach (var key in new[] { "REFORM_FLAG", "SYNC_FLAG" })
                CellModelInfoForZoneDao.Instance().InsertAll(new List<CellModelInfoForZone>
                { new CellModelInfoForZone { Id = Guid.NewGuid().ToString("N"), MainId = surveyId, Key = key, FormValue = "0" } });

            var reform = MenuSwitch(page, "改造前勘测");
            Phone.Run(() => reform.IsToggled = true);
            var sync = MenuSwitch(page, "同步勘测");
            Phone.Run(() => sync.IsToggled = true);
            Phone.Run(() => page.baiduMapViewModel.SelectReformSurveyCommand.Execute(null));
            Phone.Run(() => { });

            var detail = ProjectBLL.GetInstance().GetZoneInfoDetailByMainId(page.ZoneInfoParamIn.MainId);
            Assert.Equal("1", detail.ReformFlag);
            Assert.Equal("1", detail.SyncFlag);
            Assert.True(page.FindByName<StackLayout>("reformtab").IsVisible);
            Assert.True(page.baiduMapViewModel.mapPageModel.IsReformSurveyMode);
            Assert.DoesNotContain(page.MapView.Pins, pin => pin.Info?.Id == points[0].Id);
        }
    
        [Fact]
        public void DisplayOptionsChangeTheMapAndAreKept()
        {
            var (page, _) = SurveyMapTests.OpenZoneWithTwoPoles();

            Phone.Run(() => MenuSwitch(page, "显示勘测半径").IsToggled = false);
            Phone.Run(() => MenuSwitch(page, "编号递减").IsToggled = true);
            MenuTap(page, "2D平面图");

            Assert.Equal(Color.Transparent, page.centerCircle.FillColor);
            Assert.Equal(MapType.TerrianMap, page.MapView.MapType);
            // the next pole's number counts down from an existing one
            Assert.Equal("Z-1", PointBLL.GetInstance().GenNewPileCode("Z-2", new List<string> { "Z-2", "Z-3" }));
            // the circle stays hidden when the zone is opened again
            Dispose();
            (page, _) = SurveyMapTests.OpenZoneWithTwoPoles();
            Assert.Equal(Color.FromHex("C6E2FF").MultiplyAlpha(0.2), page.centerCircle.FillColor);
        }

        [Fact]
        public void SpanViewLabelsEachSpanWithItsLength()
        {
            var (page, points) = SurveyMapTests.OpenZoneWithTwoPoles(true);
            // as a pole's form or a drag stores it
            LoopBLL.GetInstance().UpdateSegmentDetail(new PolylineInfo { EndId = points[1].Id }, "44.48");

            Phone.Run(() => page.baiduMapViewModel.SpanViewCommand.Execute(null));
            Phone.Run(() => page.baiduMapViewModel.SpanViewCommand.Execute(null));

            var label = Assert.Single(page.MapView.TextImages, x => (string)x.Tag == points[0].Id + "_" + points[1].Id);
            Assert.Equal("44.48 m", label.Content);
        }
    }
}
