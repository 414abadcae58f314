using System;
using System.Collections.Generic;
using DalriRa.App.BLL;
using DalriRa.App.Models;
using Xunit;

namespace DalriRa.Tests
{
    // The point detail pages (jobs 24, 25) save through the type BLLs; what is saved is shown
    // again when the page is opened for the same point.
    [Collection("Phone")]
    public class PointPagesTests : IClassFixture<FoundationFixture>
    {
        private static PointInfo NewPoint(string type, string surveyId, int code, double lat) =>
            new PointInfo { Id = Guid.NewGuid().ToString("N"), Code = code, Type = type, SurveyId = surveyId, RecordState = 1, Latitude = lat, Longitude = 115.9 };

        [Fact]
        public void RodAttributesAndPhotoAreSavedAndShownAgain()
        {
            var point = NewPoint("rod", Guid.NewGuid().ToString("N"), 1, 28.7);
            var rod = RodBLL.GetInstance().GetRodDetailByMainId(point);
            Assert.False(rod.isExistence);
            rod.MainId = rod.PointInfoId = point.Id;
            rod.Code = "7";
            rod.RodHeight = "12";
            rod.RodType = "1";

            RodBLL.GetInstance().SavePointAndSegment(rod, point, new List<LoopDetail>());
            AttachmentBLL.GetInstance().SaveAttachments(point, new Dictionary<string, List<string>> { { "0", new List<string> { "/photos/a1b2.jpg" } } }, new Dictionary<string, string>());

            var shown = RodBLL.GetInstance().GetRodDetailByMainId(point);
            AttachmentBLL.GetInstance().InitPointAttachmentInfo(shown);
            Assert.True(shown.isExistence);
            Assert.Equal(("7", "12", "1"), (shown.Code, shown.RodHeight, shown.RodType));
            Assert.Single(shown.PhotoList);
            Assert.Contains("a1b2", shown.PhotoList[0]);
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

        [Fact]
        public void TransformerIsInsertedOnItsMainAndSidePoles()
        {
            var surveyId = Guid.NewGuid().ToString("N");
            var main = NewPoint("rod", surveyId, 1, 28.7);
            var side = NewPoint("rod", surveyId, 2, 28.7001);
            var trans = NewPoint("transformer", surveyId, 3, 28.70005);
            var detail = TransformerBLL.GetInstance().GetTransformerDetailByMainId(trans);
            detail.MainId = detail.PointInfoId = trans.Id;
            detail.MainRodId = main.Id;
            detail.SubRodId = side.Id;

            TransformerBLL.GetInstance().SaveSinglePointInfo(trans, detail);

            var shown = TransformerBLL.GetInstance().GetTransformerDetailByMainId(trans);
            Assert.True(shown.isExistence);
            Assert.Equal((main.Id, side.Id), (shown.MainRodId, shown.SubRodId));
        }
    }
}
