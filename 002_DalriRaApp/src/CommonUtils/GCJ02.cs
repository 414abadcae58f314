/*
 * Converts a GCJ-02 point back to WGS84 using the same offset series as CoordinateUtils, with its
 * own copies of the constants, and defines LngLat, the longitude-first pair it reads and returns.
 * ToWGS84 skips points outside a fixed box and otherwise computes the forward offset at the given
 * point and subtracts it.
 */
using System;

namespace DalriRa.App.CommonUtils
{
    public class GCJ02
    {

        private static double M_PI = 3.14159265358979324;
        private static double a = 6378245.0;
        private static double ee = 0.00669342162296594323;

        public static LngLat ToWGS84(LngLat gcj02)
        {
            // Outside the box the same instance is returned.
            if (isOutOfChina(gcj02))
            {
                return gcj02;
            }
            double dLat = transform_lat(gcj02.getLng() - 105.0, gcj02.getLat() - 35.0);
            double dLon = transform_lng(gcj02.getLng() - 105.0, gcj02.getLat() - 35.0);
            double radLat = gcj02.getLat() / 180.0 * M_PI;
            double magic = Math.Sin(radLat);
            magic = 1 - ee * magic * magic;
            double sqrtMagic = Math.Sqrt(magic);
            dLat = (dLat * 180.0) / ((a * (1 - ee)) / (magic * sqrtMagic) * M_PI);
            dLon = (dLon * 180.0) / (a / sqrtMagic * Math.Cos(radLat) * M_PI);
            double retLat = gcj02.getLat() + dLat;
            double retLon = gcj02.getLng() + dLon;
            // 2·input − (input + offset) equals input − offset. The offset is taken at the GCJ-02
            // point instead of the unknown WGS84 one, so the result is approximate; LngLat takes
            // longitude first.
            return new LngLat(gcj02.getLng() * 2 - retLon, gcj02.getLat() * 2 - retLat);
        }

        private static double transform_lat(double x, double y)
        {
            double ret = -100.0 + 2.0 * x + 3.0 * y + 0.2 * y * y + 0.1 * x * y
                    + 0.2 * Math.Sqrt(Math.Abs(x));
            ret += (20.0 * Math.Sin(6.0 * x * M_PI) + 20.0 * Math.Sin(2.0 * x * M_PI)) * 2.0
                    / 3.0;
            ret += (20.0 * Math.Sin(y * M_PI) + 40.0 * Math.Sin(y / 3.0 * M_PI)) * 2.0 / 3.0;
            ret += (160.0 * Math.Sin(y / 12.0 * M_PI) + 320 * Math.Sin(y * M_PI / 30.0)) * 2.0 / 3.0;
            return ret;
        }

        private static double transform_lng(double x, double y)
        {
            double ret = 300.0 + x + 2.0 * y + 0.1 * x * x + 0.1 * x * y + 0.1 * Math.Sqrt(Math.Abs(x));
            ret += (20.0 * Math.Sin(6.0 * x * M_PI) + 20.0 * Math.Sin(2.0 * x * M_PI)) * 2.0
                    / 3.0;
            ret += (20.0 * Math.Sin(x * M_PI) + 40.0 * Math.Sin(x / 3.0 * M_PI)) * 2.0 / 3.0;
            ret += (150.0 * Math.Sin(x / 12.0 * M_PI) + 300.0 * Math.Sin(x / 30.0 * M_PI)) * 2.0 / 3.0;
            return ret;
        }

        /**
         * 判断是否在国内，不在国内则不做偏移
         *
         * @param lngLat
         * @return
         */
        private static bool isOutOfChina(LngLat lngLat)
        {
            // The same rectangle as CoordinateUtils.IsOutOfChina, with its edges counting as
            // inside.
            if (lngLat.getLng() < 72.004 || lngLat.getLng() > 137.8347)
                return true;
            if (lngLat.getLat() < 0.8293 || lngLat.getLat() > 55.8271)
                return true;
            return false;
        }
    }

    /// <summary>
    /// A longitude-first pair whose fields are set only by the constructor.
    /// </summary>
    public class LngLat
    {
        double lng;
        double lat;

        public LngLat(double lng, double lat)
        {
            this.lng = lng;
            this.lat = lat;
        }
        public double getLng()
        {
            return lng;
        }
        public double getLat()
        {
            return lat;
        }
    }
}
