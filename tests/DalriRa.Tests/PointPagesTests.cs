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
