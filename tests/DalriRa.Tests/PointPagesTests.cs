/*
 * Tests the point detail view models directly on a map page built in-process, without the
 * launcher. OpenZoneOnTheMap registers the app's services and builds one static BaiduMapPage on
 * its first call, then gives it a fresh zone and survey id on every call. Each test sets the
 * static MapBaseViewModel.CurrentPoint before building a view model, fills its fields and executes
 * SubmitCommand with a Next callback that records success. It then sets CurrentPoint again and
 * builds a second view model for the same point to read the values back. Points that hang on a rod
 * need that rod saved first through SaveRod or RodBLL.
 */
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
using DalriRa.App.UIControlViews;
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
        /// <summary>
        /// Built once and shared by every test of the class. Each test points it at its own zone.
        /// </summary>
        static BaiduMapPage map;

        // The rest of what MainActivity registers and the app, then the map page opened for a zone
        // as the project list opens it.
        static string OpenZoneOnTheMap()
        {
            // Services, the App and the page are created only on the first call. An App is created
            // only when no Application exists yet.
            if (map == null)
            {
                DependencyService.Register<ILogerFileHandler, LogFileHandlerForAndroid>();
                DependencyService.Register<ISharedPreferences, SharedPreferencesForAndroid>();
                DependencyService.Register<IModalView, ModalViewAndroidImplementation>();
                DependencyService.Register<IEncryptUtils, EncryptUtils>();
                DependencyService.Register<ISerializeUserDataUtils, SerializeUserDataUtils>();
                if (Application.Current == null) new DalriRa.App.App();
                // Stores "Follow" under the key "LocattionMode" before the map page is built.
                SharedPreferencesProxy.GetInstance().SetFunc("Follow", "LocattionMode");
                map = BeanFactory.Instance().GetBean<BaiduMapPage>(typeof(BaiduMapPage));
            }
            // Every call brings new random main and survey ids with survey state "6", so the
            // points of one test never appear in another test's survey.
            map.ZoneInfoParamIn = new ZoneInfoDetail { MainId = Guid.NewGuid().ToString("N"), SurveyId = Guid.NewGuid().ToString("N"), SurveyStateValue = "6" };
            map.isEntryFromProject = true;
            // Appearing runs again on each call, so the shared page loads the zone that was just
            // assigned.
            map.SendAppearing();
            return map.ZoneInfoParamIn.SurveyId;
        }

        /// <summary>
        /// Longitude is always 115.9. Each test picks its own latitude, so its points sit apart
        /// from other tests' points.
        /// </summary>
        private static PointInfo NewPoint(string type, string surveyId, int code, double lat) =>
            new PointInfo { Id = Guid.NewGuid().ToString("N"), Code = code, Type = type, SurveyId = surveyId, RecordState = 1, Latitude = lat, Longitude = 115.9 };

        // A new rod as RodDetailPage saves it: height, material, tip diameter and a photo.
        static bool SaveRod(PointInfo point)
        {
            // CurrentPoint is set before the view model is built, so the new model is for this
            // point.
            MapBaseViewModel.CurrentPoint = point;
            var page = new RodDetailViewModel("0", null, PointDetailTypeEnum.SinglePointMode);
            var rod = page.pageModel.Rod;
            (rod.RodHeight, rod.RodMaterial, rod.RodTipDiameter, rod.SortMode, rod.SegmentMode) = ("12", "1", "190", "1", "1");
            // Only the file name is checked after reloading, with Contains "a1b2", so the stored
            // path may differ from the one given.
            rod.PhotoList = new List<string> { "/photos/a1b2.jpg" };
            (rod.SwitchModel, rod.SwitchState) = ("1", "1");
            bool saved = false;
            // The result is read right after Execute, so the test depends on the callback running
            // before Execute returns. Otherwise saved stays false.
            page.SubmitCommand.Execute(new Next(r => saved = r));
            return saved;
        }

        // The loop and passage pickers (laying mode ...) each get their first choice, as the
        // passage's own defaults do.
        static void PickFirstChoices(PassageDetail passage, params IEnumerable<LinkDetailModel>[] lists)
        {
            // With a passage, its state, laying, sort and protect choices are all set to "1".
            if (passage != null) (passage.PassageState, passage.LayingMode, passage.SortMode, passage.ProtectMode) = ("1", "1", "1", "1");
            // A null list counts as empty. In each row, every null entry gets "1" and values
            // already chosen are kept.
            foreach (var rows in lists)
            foreach (var row in rows ?? new List<LinkDetailModel>())
                foreach (var key in new List<string>(row.LinkDictionary.Keys))
                    row.LinkDictionary[key] ??= "1";
        }

        [Fact]
        public void RodAttributesAndPhotoAreEnteredSavedAndShownAgain()
        {
            var point = NewPoint("rod", OpenZoneOnTheMap(), 0, 28.7);
            Assert.True(SaveRod(point));

            // CurrentPoint is reset before the read-back, because the save may have replaced it.
            MapBaseViewModel.CurrentPoint = point;
            var shown = new RodDetailViewModel("0", null, PointDetailTypeEnum.SinglePointMode).pageModel.Rod;
            // isExistence true shows the second model loaded a stored rod and did not start a new
            // one.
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
            // Stores "true" under "dotNotNotifyDeletePoint" so the delete runs without a
            // confirmation.
            SharedPreferencesProxy.GetInstance().SetFunc("true", "dotNotNotifyDeletePoint");
            MapBaseViewModel.CurrentPoint = point;
            // The panel is built on the shared map's view model and prepared for single-point mode
            // before its delete command runs.
            var panel = new DalriRa.App.ContentViews.RodPanelView(map.baiduMapViewModel);
            panel.Prepare(PointDetailTypeEnum.SinglePointMode);

            panel.DeletePointClickedCommand.Execute(null);

            // The point is gone from the survey's stored points.
            Assert.DoesNotContain(PointBLL.GetInstance().GetPointInfoBySurveyId(surveyId), p => p.Id == point.Id);
        }

        [Fact]
        public void CableAttributesAreEnteredSavedAndShownAgain()
        {
            var point = NewPoint("cable", OpenZoneOnTheMap(), 0, 28.71);
            MapBaseViewModel.CurrentPoint = point;
            var page = new CableDetailViewModel("0", null, PointDetailTypeEnum.SinglePointMode);
            (page.pageModel.cableDetail.CableType, page.pageModel.cableDetail.CableState) = ("2", "1");
            // A cable has no passage detail of its own to fill, only the passage rows, so null is
            // passed for the passage.
            PickFirstChoices(null, page.pageModel.PassageItemsList);
            bool saved = false;
            page.SubmitCommand.Execute(new Next(r => saved = r));
            Assert.True(saved);

            MapBaseViewModel.CurrentPoint = point;
            var shown = new CableDetailViewModel("0", null, PointDetailTypeEnum.SinglePointMode).pageModel.cableDetail;
            Assert.True(shown.isExistence);
            Assert.Equal(("2", "1"), (shown.CableType, shown.CableState));
        }

        // A house keeps its meter-table values (epitopes, household numbers) beside its own.
        [Fact]
        public void HouseAndItsMeterTableAreEnteredSavedAndShownAgain()
        {
            var point = NewPoint("house", OpenZoneOnTheMap(), 0, 28.72);
            MapBaseViewModel.CurrentPoint = point;
            // Unlike the other pages, the house view model takes no parent id.
            var page = new HouseDetailViewModel("0", PointDetailTypeEnum.SinglePointMode);
            var house = page.pageModel.House;
            (house.HouseState, house.houseTableDetail.Epitopes, house.houseTableDetail.HouseholdNumbers) = ("1", "3", "12");
            bool saved = false;
            page.SubmitCommand.Execute(new Next(r => saved = r));
            Assert.True(saved);

            MapBaseViewModel.CurrentPoint = point;
            var shown = new HouseDetailViewModel("0", PointDetailTypeEnum.SinglePointMode).pageModel.House;
            Assert.True(shown.isExistence);
            Assert.Equal(("3", "12"), (shown.houseTableDetail.Epitopes, shown.houseTableDetail.HouseholdNumbers));
        }

        // Job 24: a transformer between the main and the side pole.
        [Fact]
        public void TransformerIsInsertedOnItsMainAndSidePoles()
        {
            var surveyId = OpenZoneOnTheMap();
            var main = NewPoint("rod", surveyId, 1, 28.7);
            var side = NewPoint("rod", surveyId, 2, 28.7001);
            // Both poles are saved straight through RodBLL, each with its main id and a "Z-" code
            // and with no loops, so they exist before the transformer refers to them.
            foreach (var pole in new[] { main, side })
            {
                var rod = RodBLL.GetInstance().GetRodDetailByMainId(pole);
                (rod.MainId, rod.RodCode) = (pole.Id, "Z-" + pole.Code);
                RodBLL.GetInstance().SavePointAndSegment(rod, pole, new List<LoopDetail>());
            }
            var trans = NewPoint("transformer", surveyId, 3, 28.70005);
            MapBaseViewModel.CurrentPoint = trans;
            // The constructor takes the main pole, the side pole and the distance "11".
            var page = new TransformerDetailViewModel(main.Id, side.Id, "11", PointDetailTypeEnum.SinglePointMode);
            (page.pageModel.transformerDetail.TransCapacity, page.pageModel.transformerDetail.InstallType) = ("200", "1");
            bool saved = false;
            page.SubmitCommand.Execute(new Next(r => saved = r));
            Assert.True(saved);

            MapBaseViewModel.CurrentPoint = trans;
            var shown = new TransformerDetailViewModel(main.Id, side.Id, "11", PointDetailTypeEnum.SinglePointMode).pageModel.transformerDetail;
            Assert.True(shown.isExistence);
            // The main and side pole ids and the capacity are read back together.
            Assert.Equal((main.Id, side.Id, "200"), (shown.MainRodId, shown.SubRodId, shown.TransCapacity));
        }

        // The side pole stands elsewhere than when the distance handed to the page was taken: the
        // transformer page shows the distance between the poles as they stand.
        [Fact]
        public void TransformerPageShowsTheDistanceBetweenItsPoles()
        {
            var surveyId = OpenZoneOnTheMap();
            var main = NewPoint("rod", surveyId, 1, 28.7);
            var side = NewPoint("rod", surveyId, 2, 28.7002);
            foreach (var pole in new[] { main, side })
            {
                var rod = RodBLL.GetInstance().GetRodDetailByMainId(pole);
                (rod.MainId, rod.RodCode) = (pole.Id, "Z-" + pole.Code);
                RodBLL.GetInstance().SavePointAndSegment(rod, pole, new List<LoopDetail>());
            }
            MapBaseViewModel.CurrentPoint = NewPoint("transformer", surveyId, 3, 28.7001);
            // The page is handed the distance "11" and the two pole ids, and appearing loads its
            // view model.
            var page = new TransformerDetailPage { mainTowerId = main.Id, sideTowerId = side.Id, distance = "11", PointDetailTypeEnum = PointDetailTypeEnum.SinglePointMode };
            page.SendAppearing();

            // The expected value comes from the same coordinate distance function applied to the
            // poles' stored positions.
            var between = DalriRa.App.CommonUtils.CoordinateUtils.CalCoodinateDistance(
                new Xamarin.Forms.CaltadexMap.Coordinate(main.Latitude, main.Longitude), new Xamarin.Forms.CaltadexMap.Coordinate(side.Latitude, side.Longitude));
            // The comparison is between strings, so the page must store exactly the number's
            // ToString form.
            Assert.Equal(between.ToString(), page.viewModel.pageModel.transformerDetail.Distance);
        }

        [Fact]
        public void FeatureAttributesAreEnteredSavedAndShownAgain()
        {
            var point = NewPoint("feature", OpenZoneOnTheMap(), 0, 28.74);
            MapBaseViewModel.CurrentPoint = point;
            var page = new FeatureDetailViewModel(PointDetailTypeEnum.SinglePointMode);
            (page.pageModel.Feature.FeatureType, page.pageModel.Feature.FeatureName, page.pageModel.Feature.Height) = ("1", "老樟树", "9");
            bool saved = false;
            page.SubmitCommand.Execute(new Next(r => saved = r));
            Assert.True(saved);

            MapBaseViewModel.CurrentPoint = point;
            var shown = new FeatureDetailViewModel(PointDetailTypeEnum.SinglePointMode).pageModel.Feature;
            Assert.True(shown.isExistence);
            Assert.Equal(("老樟树", "9"), (shown.FeatureName, shown.Height));
        }

        // An electric device, a corner, a substation and a low crossarm hang on a rod of the zone.
        [Fact]
        public void ElectricDeviceAttributesAreEnteredSavedAndShownAgain()
        {
            var surveyId = OpenZoneOnTheMap();
            var rod = NewPoint("rod", surveyId, 0, 28.75);
            Assert.True(SaveRod(rod));
            // The electric point's parent is the saved rod, passed as the first constructor
            // argument.
            var point = NewPoint("electric", surveyId, 0, 28.7501);
            MapBaseViewModel.CurrentPoint = point;
            var page = new ElectricDetailViewModel(rod.Id, null, PointDetailTypeEnum.SinglePointMode);
            (page.pageModel.ElectricDetailEntity.ElectricType, page.pageModel.ElectricDetailEntity.ElectricState) = ("1", "1");
            // The electric, linkage and passage rows, and the passage detail, are all filled
            // before submitting.
            PickFirstChoices(page.pageModel.passageDetail, page.pageModel.ElectricItemsList, page.pageModel.LinkageItemsList, page.pageModel.PassageItemsList);
            bool saved = false;
            page.SubmitCommand.Execute(new Next(r => saved = r));
            Assert.True(saved);

            MapBaseViewModel.CurrentPoint = point;
            var shown = new ElectricDetailViewModel(rod.Id, null, PointDetailTypeEnum.SinglePointMode).pageModel.ElectricDetailEntity;
            Assert.True(shown.isExistence);
            // The stored parent is the rod id that was given to the constructor.
            Assert.Equal((rod.Id, "1"), (shown.Parent, shown.ElectricState));
        }

        [Fact]
        public void CornerAttributesAreEnteredSavedAndShownAgain()
        {
            var surveyId = OpenZoneOnTheMap();
            var rod = NewPoint("rod", surveyId, 0, 28.76);
            Assert.True(SaveRod(rod));
            var point = NewPoint("corner", surveyId, 0, 28.7601);
            MapBaseViewModel.CurrentPoint = point;
            // The corner view model takes only the parent id and the mode.
            var page = new CornerDetailViewModel(rod.Id, PointDetailTypeEnum.SinglePointMode);
            page.pageModel.Corner.CornerName = "村口拐点";
            // A corner has linkage and passage rows but no electric rows to fill.
            PickFirstChoices(page.pageModel.passageDetail, page.pageModel.LinkageItemsList, page.pageModel.PassageItemsList);
            bool saved = false;
            page.SubmitCommand.Execute(new Next(r => saved = r));
            Assert.True(saved);

            MapBaseViewModel.CurrentPoint = point;
            var shown = new CornerDetailViewModel(rod.Id, PointDetailTypeEnum.SinglePointMode).pageModel.Corner;
            Assert.True(shown.isExistence);
            Assert.Equal((rod.Id, "村口拐点"), (shown.Parent, shown.CornerName));
        }

        [Fact]
        public void SubstationAttributesAreEnteredSavedAndShownAgain()
        {
            var surveyId = OpenZoneOnTheMap();
            var rod = NewPoint("rod", surveyId, 0, 28.77);
            Assert.True(SaveRod(rod));
            var point = NewPoint("substation", surveyId, 0, 28.7701);
            MapBaseViewModel.CurrentPoint = point;
            // The null second argument matches the electric page's call.
            var page = new SubstationDetailViewModel(rod.Id, null, PointDetailTypeEnum.SinglePointMode);
            page.pageModel.substation.SubstationName = "东岗变";
            PickFirstChoices(page.pageModel.passageDetail, page.pageModel.LinkageItemsList, page.pageModel.PassageItemsList);
            bool saved = false;
            page.SubmitCommand.Execute(new Next(r => saved = r));
            Assert.True(saved);

            MapBaseViewModel.CurrentPoint = point;
            var shown = new SubstationDetailViewModel(rod.Id, null, PointDetailTypeEnum.SinglePointMode).pageModel.substation;
            Assert.True(shown.isExistence);
            Assert.Equal((rod.Id, "东岗变"), (shown.Parent, shown.SubstationName));
        }

        [Fact]
        public void SubstationWhoseParentIsSetToRootAndBackIsSaved()
        {
            var surveyId = OpenZoneOnTheMap();
            var rod = NewPoint("rod", surveyId, 0, 28.79);
            Assert.True(SaveRod(rod));
            var point = NewPoint("substation", surveyId, 0, 28.7901);
            MapBaseViewModel.CurrentPoint = point;
            var page = new SubstationDetailViewModel(rod.Id, null, PointDetailTypeEnum.SinglePointMode);
            page.pageModel.substation.SubstationName = "西岗变";
            PickFirstChoices(page.pageModel.passageDetail, page.pageModel.LinkageItemsList, page.pageModel.PassageItemsList);
            // the parent picked as the root, then the pole again
            page.pageModel.substation.Parent = "0";
            page.ParentIdChanged();
            page.pageModel.substation.Parent = rod.Id;
            page.ParentIdChanged();
            // Only the passage detail and its rows are filled again after the parent changes,
            // before submitting.
            PickFirstChoices(page.pageModel.passageDetail, page.pageModel.PassageItemsList);
            bool saved = false;
            page.SubmitCommand.Execute(new Next(r => saved = r));
            Assert.True(saved);
        }

        // The low crossarm's loops are built when its page appears (LoadData → ParentIdChanged).
        [Fact]
        public void LowCrossarmAttributesAreEnteredSavedAndShownAgain()
        {
            var surveyId = OpenZoneOnTheMap();
            var rod = NewPoint("rod", surveyId, 0, 28.78);
            Assert.True(SaveRod(rod));
            var point = NewPoint("lowCrossarm", surveyId, 0, 28.7801);
            // Open sets CurrentPoint, builds the page with the rod as parent and runs its
            // appearing. It is called twice, once to enter the values and once to read them back.
            LowCrossarmDetailViewModel Open()
            {
                MapBaseViewModel.CurrentPoint = point;
                var page = new LowCrossarmDetailPage { ParentId = rod.Id, PointDetailTypeEnum = PointDetailTypeEnum.SinglePointMode };
                page.SendAppearing();
                return page.viewModel;
            }
            var vm = Open();
            (vm.pageModel.LowCrossarm.CrossarmType, vm.pageModel.LowCrossarm.CrossarmState) = ("1", "1");
            // A low crossarm has only linkage rows to fill.
            PickFirstChoices(null, vm.pageModel.LinkageItemsList);
            bool saved = false;
            vm.SubmitCommand.Execute(new Next(r => saved = r));
            Assert.True(saved);

            var shown = Open().pageModel.LowCrossarm;
            Assert.True(shown.isExistence);
            // The stored parent is the rod, and the state is the "1" that was entered.
            Assert.Equal((rod.Id, "1"), (shown.Parent, shown.CrossarmState));
        }
    }
}
