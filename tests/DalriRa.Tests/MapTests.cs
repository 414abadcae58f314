using System.Collections.Generic;
using DalriRa.App.Events;
using Xamarin.Forms.CaltadexMap;
using Xunit;

namespace DalriRa.Tests
{
    // The map rules that placing, moving and range-checking points rest on.
    public class MapTests
    {
        private readonly ICalculateUtils calculate = new CalculateUtils();

        [Fact]
        public void Wgs84ToBd09AndBackThroughGcj02()
        {
            var wgs = new Coordinate(28.713481, 115.981942);
            var bd = calculate.CoordinateConverterToBd(wgs, MapCoordType.WGS84.ToString());
            var gcj = calculate.Bd09llConverterToGcj02(bd);
            Assert.InRange(calculate.CalculateDistance(wgs, gcj), 100, 1000);
            Assert.True(calculate.CalculateDistance(calculate.CoordinateConverterToBd(gcj, ((int)MapCoordType.GCJ02).ToString()), bd) < 1);
            // outside China WGS84 and GCJ02 are the same
            var paris = new Coordinate(48.8566, 2.3522);
            Assert.Equal(calculate.CoordinateConverterToBd(paris, "GCJ02"), calculate.CoordinateConverterToBd(paris, "WGS84"));
        }

        [Fact]
        public void DistanceOnTheEllipsoid()
        {
            // Vincenty's example: Flinders Peak to Buninyong, 54972.271 m
            var flinders = new Coordinate(-(37 + 57 / 60.0 + 3.72030 / 3600), 144 + 25 / 60.0 + 29.52440 / 3600);
            var buninyong = new Coordinate(-(37 + 39 / 60.0 + 10.15610 / 3600), 143 + 55 / 60.0 + 35.38390 / 3600);
            Assert.Equal(54972.271, calculate.CalculateDistance(flinders, buninyong), 2);
            Assert.Equal(0, calculate.CalculateDistance(flinders, flinders));
        }

        [Fact]
        public void PointInOnAndOutOfAPolygon()
        {
            // an L-shaped range: the notch at the top right is outside
            var range = new List<Coordinate>
            {
                new Coordinate(28.0, 115.0), new Coordinate(28.0, 116.0), new Coordinate(28.5, 116.0),
                new Coordinate(28.5, 115.5), new Coordinate(29.0, 115.5), new Coordinate(29.0, 115.0)
            };
            Assert.Equal(1, new Coordinate(28.7, 115.2).IsInPolygon(range));
            Assert.Equal(-1, new Coordinate(28.7, 115.8).IsInPolygon(range));
            Assert.Equal(0, new Coordinate(28.0, 115.5).IsInPolygon(range));
            Assert.Equal(-1, new Coordinate(27.0, 115.5).IsInPolygon(range));
        }

        [Fact]
        public void LinearCorrectionMovesPinsOntoTheirFittedLine()
        {
            // a pole line running east with the middle pole about 11 m north of it
            var pins = new List<Pin>
            {
                new Pin { Coordinate = new Coordinate(28.7, 115.98) },
                new Pin { Coordinate = new Coordinate(28.7001, 115.981) },
                new Pin { Coordinate = new Coordinate(28.7, 115.982) }
            };
            IList<Coordinate> result = null;
            CorrectType type = CorrectType.ByRoad;
            double r2 = 0;
            var search = new RouteSearchService();
            search.RegistResultCallBack((r, t, q) => { result = r; type = t; r2 = q; });
            search.RequestCorrectByLinear(pins);
            Assert.Equal(CorrectType.Average, type);
            Assert.InRange(r2, 0.9, 1);
            Assert.Equal(3, result.Count);
            Assert.True(result[0].Longitude < result[1].Longitude && result[1].Longitude < result[2].Longitude);
            Assert.Equal(result[0].Latitude, result[1].Latitude, 9);
            Assert.Equal(result[1].Latitude, result[2].Latitude, 9);
        }

        [Fact]
        public void DraggingAPinReachesTheMapOnceWithItsNewCoordinate()
        {
            var pin = new Pin { Draggable = true, Coordinate = new Coordinate(28.71, 115.98) };
            pin.Drag += (s, e) => MapEvents.RaiseDragedMapPinEventHandle(s as Pin, e);
            var dragged = new List<Coordinate>();
            System.EventHandler<MapPinEventArgs> handler = (s, e) => dragged.Add(e.MapPin.Coordinate);
            MapEvents.DragedMapPinEventHandler += handler;
            try
            {
                pin.DragTo(new Coordinate(28.72, 115.99));
            }
            finally
            {
                MapEvents.DragedMapPinEventHandler -= handler;
            }
            Assert.Equal(new[] { new Coordinate(28.72, 115.99) }, dragged);
        }
    }
}
