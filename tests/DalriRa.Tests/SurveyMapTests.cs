using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using DalriRa.App.BLL;
using DalriRa.App.CommonUtils;
using DalriRa.App.Utils;
using DalriRa.App.Utils.Droid;
using Xamarin.Forms;
using Xamarin.Forms.CaltadexMap;
using Xunit;

namespace DalriRa.Tests
{
    // The survey map: the limits a new point must keep (jobs 21, 22) and the Bluetooth GNSS receiver (job 40).
    public class SurveyMapTests
    {
        static SurveyMapTests()
        {
            // what MainActivity does for these services
            Forms.Init(Android.App.Application.Context, null);
            DependencyService.Register<ICalculateUtils, CalculateUtils>();
            DependencyService.Register<ISharedPreferences, SharedPreferencesForAndroid>();
            DependencyService.Register<IBluetoothProxy, BluetoothHandleForAndroid>();
        }

        [Fact]
        public void RadiusAndRangeLimitsRefuseAPointOutside()
        {
            var mapBll = MapBLL.GetInstance();
            var here = new Coordinate(28.70, 115.98);
            var range = mapBll.InitRangeList(new List<List<Coordinate>>
            {
                new List<Coordinate> { new Coordinate(28.69, 115.97), new Coordinate(28.69, 115.99), new Coordinate(28.71, 115.99), new Coordinate(28.71, 115.97) }
            }, "0");

            // about 55 m north: inside a 100 m radius and inside the range
            Assert.True(string.IsNullOrEmpty(mapBll.IsMoreThanLimitDistanceOrRange(new Coordinate(28.7005, 115.98), range, here, 100).Message));
            // about 220 m north: beyond the radius
            Assert.Equal("请不要超出范围", mapBll.IsMoreThanLimitDistanceOrRange(new Coordinate(28.702, 115.98), range, here, 100).Message);
            // within a 5 km radius but outside the user's range
            Assert.Equal("超出勘察限制范围", mapBll.IsMoreThanLimitDistanceOrRange(new Coordinate(28.72, 115.98), range, here, 5000).Message);
        }

        [Fact]
        public async Task GnssReceiverGivesItsPositionWithHrmsAndVrms()
        {
            var provider = LocationProvider.GetInstance();
            var receiver = new IBluetoothDevice { Id = "00:1B:DC:00:00:01", Name = "GNSS Receiver" };
            Assert.True(await provider.Init(receiver));

            Phone.SendGnss(Nmea("GPGST,082356.00,1.2,0.6,0.4,45.0,0.8,0.6,1.5"));
            Phone.SendGnss(Nmea("GPGGA,082356.00,2842.0000,N,11558.8000,E,4,12,0.8,35.2,M,-3.1,M,1.0,0000"));

            GNSSLocation loc = null;
            for (int i = 0; i < 100 && loc == null; i++)
            {
                loc = provider.Provide();
                if (loc == null) Thread.Sleep(20);
            }
            Assert.NotNull(loc);
            // the WGS84 fix is shown in GCJ02, a few hundred metres off in China
            Assert.InRange(CoordinateUtils.CalCoodinateDistance(loc.Coordinate, new Coordinate(28.70, 115.98)), 100, 1000);
            Assert.Equal(35.2, loc.Altitude, 3);
            Assert.Equal("1.000,1.500", loc.Accuracy);
            provider.Destroy();
        }

        static string Nmea(string body)
        {
            int sum = body.Aggregate(0, (s, c) => s ^ c);
            return "$" + body + "*" + sum.ToString("X2") + "\r\n";
        }
    }
}
