using System.Collections.Generic;
using DalriRa.App.CommonUtils;
using Xamarin.Forms.CaltadexMap;
using Xunit;

namespace DalriRa.Tests
{
    // The range and radius rules that placing a point rests on (CoordinateUtils over the map control's services).
    public class MapRulesTests
    {
        [Fact]
        public void UserRangeTakesPointsInsideOrOnItsEdgeOnly()
        {
            // an L-shaped range: the corner at lat 28.75..28.80, lon 115.95..116.00 is cut out
            var range = new List<Coordinate[]> { new[] {
                new Coordinate(28.70, 115.90), new Coordinate(28.70, 116.00), new Coordinate(28.75, 116.00),
                new Coordinate(28.75, 115.95), new Coordinate(28.80, 115.95), new Coordinate(28.80, 115.90) } };
            Assert.False(CoordinateUtils.IsOutOfRange(new Coordinate(28.72, 115.97), range));
            Assert.False(CoordinateUtils.IsOutOfRange(new Coordinate(28.70, 115.95), range));
            Assert.True(CoordinateUtils.IsOutOfRange(new Coordinate(28.78, 115.98), range));
            Assert.False(CoordinateUtils.IsOutOfRange(new Coordinate(0, 0), new List<Coordinate[]>()));
        }

        [Fact]
        public void RadiusLimitRefusesAPointFartherThanIt()
        {
            Xamarin.Forms.Forms.Init(new Android.App.Activity(), null);
            FormsCaltadexMap.Init();
            var here = new Coordinate(28.70, 115.90);
            // a thousandth of a degree of latitude is about 111 m
            Assert.False(CoordinateUtils.IsOutOfDistance(new Coordinate(28.7009, 115.90), here, 100));
            Assert.True(CoordinateUtils.IsOutOfDistance(new Coordinate(28.7010, 115.90), here, 100));
        }
    }
}
