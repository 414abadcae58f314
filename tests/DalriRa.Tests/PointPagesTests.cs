using System;
using System.Collections.Generic;
using DalriRa.App.BLL;
using DalriRa.App.Constant;
using DalriRa.App.CrossModal;
using DalriRa.App.CrossModal.Droid;
using DalriRa.App.FormViews;
using DalriRa.App.Log;
using DalriRa.App.Log.Droid;
using DalriRa.App.Models;
using DalriRa.App.Utils;
using DalriRa.App.Utils.Droid;
using DalriRa.App.ViewModels;
using Xamarin.Forms;
using Xunit;

namespace DalriRa.Tests
{
    // The point detail pages (jobs 24, 25): what a page's view model saves for a point of the zone
    // open on the map is shown again when the page is opened for that point.
    [Collection("Phone")]
    public class PointPagesTests : IClassFixture<FoundationFixture>
    {
        static BaiduMapPage map;

        // The rest of what MainActivity registers and the app, then the map page opened for a zone
        // as the project list opens it.
        static string OpenZoneOnTheMap()
        {
            if (map == null)
            {
                DependencyService.Register<ILogerFileHandler, LogFileHandlerForAndroid>();
                DependencyService.Register<ISharedPreferences, SharedPreferencesForAndroid>();
                DependencyService.Register<IModalView, ModalViewAndroidImplementation>();
                DependencyService.Register<IEncryptUtils, EncryptUtils>();
                DependencyService.Register<ISerializeUserDataUtils, SerializeUserDataUtils>();
                if (Application.Current == null) new DalriRa.App.App();
                SharedPreferencesProxy.GetInstance().SetFunc("Follow", "LocattionMode");
                map = BeanFactory.Instance().GetBean<BaiduMapPage>(typeof(BaiduMapPage));
            }
            map.ZoneInfoParamIn = new ZoneInfoDetail { MainId = Guid.NewGuid().ToString("N"), SurveyId = Guid.NewGuid().ToString("N"), SurveyStateValue = "6" };
            map.isEntryFromProject = true;
            map.SendAppearing();
            return map.ZoneInfoParamIn.SurveyId;
        }

        private static PointInfo NewPoint(string type, string surveyId, int code, double lat) =>
            new PointInfo { Id = Guid.NewGuid().ToString("N"), Code = code, Type = type, SurveyId = surveyId, RecordState = 1, Latitude = lat, Longitude = 115.9 };

        // A new rod as RodDetailPage saves it: height, material, tip diameter and a photo.
        static bool SaveRod(PointInfo point)
        {
            MapBaseViewModel.CurrentPoint = point;
            var page = new RodDetailViewModel("0", null, PointDetailTypeEnum.SinglePointMode);
            var rod = page.pageModel.Rod;
            (rod.RodHeight, rod.RodMaterial, rod.RodTipDiameter, rod.SortMode, rod.SegmentMode) = ("12", "1", "190", "1", "1");
            rod.PhotoList = new List<string> { "/photos/a1b2.jpg" };
            bool saved = false;
            page.SubmitCommand.Execute(new Next(r => saved = r));
            return saved;
        }

        [Fact]
        public void RodAttributesAndPhotoAreEnteredSavedAndShownAgain()
        {
            var point = NewPoint("rod", OpenZoneOnTheMap(), 0, 28.7);
            Assert.True(SaveRod(point));

            MapBaseViewModel.CurrentPoint = point;
            var shown = new RodDetailViewModel("0", null, PointDetailTypeEnum.SinglePointMode).pageModel.Rod;
            Assert.True(shown.isExistence);
            Assert.Equal(("12", "1", "190"), (shown.RodHeight, shown.RodMaterial, shown.RodTipDiameter));
            Assert.Contains("a1b2", Assert.Single(shown.PhotoList));
        }

        // Job 27: the point's panel deletes it (the "don't ask again" choice already made).
        [Fact]
        public void RodIsDeletedFromItsPanel()
        {
            var surveyId = OpenZoneOnTheMap();
            var point = NewPoint("rod", surveyId, 0, 28.73);
            Assert.True(SaveRod(point));
            SharedPreferencesProxy.GetInstance().SetFunc("true", "dotNotNotifyDeletePoint");
            MapBaseViewModel.CurrentPoint = point;
            var panel = new DalriRa.App.ContentViews.RodPanelView(map.baiduMapViewModel);
            panel.Prepare(PointDetailTypeEnum.SinglePointMode);

            panel.DeletePointClickedCommand.Execute(null);

            Assert.DoesNotContain(PointBLL.GetInstance().GetPointInfoBySurveyId(surveyId), p => p.Id == point.Id);
        }

        [Fact]
        public void CableAttributesAreSavedAndShownAgain()
        {
            var point = NewPoint("cable", Guid.NewGuid().ToString("N"), 1, 28.71);
            var cable = CableBLL.GetInstance().GetCableDetailByMainId(point);
            cable.MainId = cable.PointInfoId = point.Id;
            cable.CableCode = "L-3";
            cable.CableType = "2";

            CableBLL.GetInstance().SavePointAndSegment(cable, point, new List<LoopDetail>());

            var shown = CableBLL.GetInstance().GetCableDetailByMainId(point);
            Assert.True(shown.isExistence);
            Assert.Equal(("L-3", "2"), (shown.CableCode, shown.CableType));
        }

        // A house keeps its meter-table values (epitopes, household numbers) beside its own.
        [Fact]
        public void HouseAndItsMeterTableAreSavedAndShownAgain()
        {
            var point = NewPoint("house", Guid.NewGuid().ToString("N"), 1, 28.72);
            var house = HouseBLL.GetInstance().GetHouseDetailByMainId(point);
            house.MainId = house.PointInfoId = point.Id;
            house.HouseName = "户表1";
            house.houseTableDetail.Epitopes = "3";
            house.houseTableDetail.HouseholdNumbers = "12";

            HouseBLL.GetInstance().SavePointAndSegment(house, point, new List<LoopDetail>());

            var shown = HouseBLL.GetInstance().GetHouseDetailByMainId(point);
            Assert.True(shown.isExistence);
            Assert.Equal(("户表1", "3", "12"), (shown.HouseName, shown.houseTableDetail.Epitopes, shown.houseTableDetail.HouseholdNumbers));
        }

        // Job 24: a transformer between the main and the side pole.
        [Fact]
        public void TransformerIsInsertedOnItsMainAndSidePoles()
        {
            var surveyId = OpenZoneOnTheMap();
            var main = NewPoint("rod", surveyId, 1, 28.7);
            var side = NewPoint("rod", surveyId, 2, 28.7001);
            foreach (var pole in new[] { main, side })
            {
                var rod = RodBLL.GetInstance().GetRodDetailByMainId(pole);
                (rod.MainId, rod.RodCode) = (pole.Id, "Z-" + pole.Code);
                RodBLL.GetInstance().SavePointAndSegment(rod, pole, new List<LoopDetail>());
            }
            var trans = NewPoint("transformer", surveyId, 3, 28.70005);
            MapBaseViewModel.CurrentPoint = trans;
            var page = new TransformerDetailViewModel(main.Id, side.Id, "11", PointDetailTypeEnum.SinglePointMode);
            (page.pageModel.transformerDetail.TransCapacity, page.pageModel.transformerDetail.InstallType) = ("200", "1");
            bool saved = false;
            page.SubmitCommand.Execute(new Next(r => saved = r));
            Assert.True(saved);

            MapBaseViewModel.CurrentPoint = trans;
            var shown = new TransformerDetailViewModel(main.Id, side.Id, "11", PointDetailTypeEnum.SinglePointMode).pageModel.transformerDetail;
            Assert.True(shown.isExistence);
            Assert.Equal((main.Id, side.Id, "200"), (shown.MainRodId, shown.SubRodId, shown.TransCapacity));
        }
    }
}
