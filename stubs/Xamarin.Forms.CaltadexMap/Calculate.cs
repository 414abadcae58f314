// Stand-in for the map library's coordinate services (Xamarin.Forms.CaltadexMap): distances on the WGS84 ellipsoid and the WGS84/GCJ02/BD09 conversions.
using System;

namespace Xamarin.Forms.CaltadexMap
{
    /// <summary>Numbered as the app's COORD_TYPE values ("1" for WGS84).</summary>
    public enum MapCoordType
    {
        WGS84 = 1,
        GCJ02 = 2,
        BD09LL = 3,
        GPS84 = WGS84
    }

    public interface ICalculateUtils
    {
        /// <summary>Distance in metres between two coordinates.</summary>
        double CalculateDistance(Coordinate start, Coordinate end);

        /// <summary>Converts a coordinate of the given type (a MapCoordType name or number) to BD09.</summary>
        Coordinate CoordinateConverterToBd(Coordinate coordinate, string coordType);

        Coordinate Bd09llConverterToGcj02(Coordinate coordinate);
    }

    /// <summary>
    /// Tells the map in which coordinate system the app hands it its coordinates.
    /// </summary>
    public interface IInitialFormsMapCoordType
    {
        void InitialMapCoordType(MapCoordType coordType);
    }

    public class InitialFormsMapCoordType : IInitialFormsMapCoordType
    {
        public void InitialMapCoordType(MapCoordType coordType)
        {
            FormsCaltadexMap.CoordType = coordType;
        }
    }

    public class CalculateUtils : ICalculateUtils
    {
        // WGS84 ellipsoid
        private const double A = 6378137.0;
        private const double F = 1 / 298.257223563;
        private const double B = A * (1 - F);
        // Krasovsky ellipsoid of the GCJ02 offset
        private const double KA = 6378245.0;
        private const double KEE = 0.00669342162296594323;
        private const double XPi = Math.PI * 3000.0 / 180.0;

        /// <summary>Vincenty's inverse formula on the WGS84 ellipsoid.</summary>
        public double CalculateDistance(Coordinate start, Coordinate end)
        {
            double l = ToRad(end.Longitude - start.Longitude);
            double u1 = Math.Atan((1 - F) * Math.Tan(ToRad(start.Latitude)));
            double u2 = Math.Atan((1 - F) * Math.Tan(ToRad(end.Latitude)));
            double sinU1 = Math.Sin(u1), cosU1 = Math.Cos(u1), sinU2 = Math.Sin(u2), cosU2 = Math.Cos(u2);
            double lambda = l, sinSigma, cosSigma, sigma, cosSqAlpha, cos2SigmaM;
            int iterations = 0;
            while (true)
            {
                double sinLambda = Math.Sin(lambda), cosLambda = Math.Cos(lambda);
                sinSigma = Math.Sqrt(Math.Pow(cosU2 * sinLambda, 2) + Math.Pow(cosU1 * sinU2 - sinU1 * cosU2 * cosLambda, 2));
                if (sinSigma == 0) return 0;
                cosSigma = sinU1 * sinU2 + cosU1 * cosU2 * cosLambda;
                sigma = Math.Atan2(sinSigma, cosSigma);
                double sinAlpha = cosU1 * cosU2 * sinLambda / sinSigma;
                cosSqAlpha = 1 - sinAlpha * sinAlpha;
                cos2SigmaM = cosSqAlpha == 0 ? 0 : cosSigma - 2 * sinU1 * sinU2 / cosSqAlpha;
                double c = F / 16 * cosSqAlpha * (4 + F * (4 - 3 * cosSqAlpha));
                double previous = lambda;
                lambda = l + (1 - c) * F * sinAlpha * (sigma + c * sinSigma * (cos2SigmaM + c * cosSigma * (-1 + 2 * cos2SigmaM * cos2SigmaM)));
                if (Math.Abs(lambda - previous) < 1e-12) break;
                if (++iterations > 200)
                    return Haversine(start, end); // nearly antipodal: the series does not converge
            }
            double uSq = cosSqAlpha * (A * A - B * B) / (B * B);
            double bigA = 1 + uSq / 16384 * (4096 + uSq * (-768 + uSq * (320 - 175 * uSq)));
            double bigB = uSq / 1024 * (256 + uSq * (-128 + uSq * (74 - 47 * uSq)));
            double deltaSigma = bigB * sinSigma * (cos2SigmaM + bigB / 4 * (cosSigma * (-1 + 2 * cos2SigmaM * cos2SigmaM)
                - bigB / 6 * cos2SigmaM * (-3 + 4 * sinSigma * sinSigma) * (-3 + 4 * cos2SigmaM * cos2SigmaM)));
            return B * bigA * (sigma - deltaSigma);
        }

        public Coordinate CoordinateConverterToBd(Coordinate coordinate, string coordType)
        {
            if (!Enum.TryParse(coordType, true, out MapCoordType type) || !Enum.IsDefined(typeof(MapCoordType), type))
                throw new ArgumentException("unknown coordinate type: " + coordType, nameof(coordType));
            switch (type)
            {
                case MapCoordType.WGS84:
                    return Gcj02ToBd09(Wgs84ToGcj02(coordinate));
                case MapCoordType.GCJ02:
                    return Gcj02ToBd09(coordinate);
                default:
                    return coordinate;
            }
        }

        public Coordinate Bd09llConverterToGcj02(Coordinate coordinate)
        {
            double x = coordinate.Longitude - 0.0065, y = coordinate.Latitude - 0.006;
            double z = Math.Sqrt(x * x + y * y) - 0.00002 * Math.Sin(y * XPi);
            double theta = Math.Atan2(y, x) - 0.000003 * Math.Cos(x * XPi);
            return new Coordinate(z * Math.Sin(theta), z * Math.Cos(theta));
        }

        private static Coordinate Gcj02ToBd09(Coordinate c)
        {
            double x = c.Longitude, y = c.Latitude;
            double z = Math.Sqrt(x * x + y * y) + 0.00002 * Math.Sin(y * XPi);
            double theta = Math.Atan2(y, x) + 0.000003 * Math.Cos(x * XPi);
            return new Coordinate(z * Math.Sin(theta) + 0.006, z * Math.Cos(theta) + 0.0065);
        }

        /// <summary>The GCJ02 offset; points outside China keep their WGS84 value.</summary>
        private static Coordinate Wgs84ToGcj02(Coordinate c)
        {
            double lat = c.Latitude, lon = c.Longitude;
            if (lon < 72.004 || lon > 137.8347 || lat < 0.8293 || lat > 55.8271) return c;
            double x = lon - 105.0, y = lat - 35.0;
            double dLat = -100.0 + 2.0 * x + 3.0 * y + 0.2 * y * y + 0.1 * x * y + 0.2 * Math.Sqrt(Math.Abs(x))
                + (20.0 * Math.Sin(6.0 * x * Math.PI) + 20.0 * Math.Sin(2.0 * x * Math.PI)) * 2.0 / 3.0
                + (20.0 * Math.Sin(y * Math.PI) + 40.0 * Math.Sin(y / 3.0 * Math.PI)) * 2.0 / 3.0
                + (160.0 * Math.Sin(y / 12.0 * Math.PI) + 320 * Math.Sin(y * Math.PI / 30.0)) * 2.0 / 3.0;
            double dLon = 300.0 + x + 2.0 * y + 0.1 * x * x + 0.1 * x * y + 0.1 * Math.Sqrt(Math.Abs(x))
                + (20.0 * Math.Sin(6.0 * x * Math.PI) + 20.0 * Math.Sin(2.0 * x * Math.PI)) * 2.0 / 3.0
                + (20.0 * Math.Sin(x * Math.PI) + 40.0 * Math.Sin(x / 3.0 * Math.PI)) * 2.0 / 3.0
                + (150.0 * Math.Sin(x / 12.0 * Math.PI) + 300.0 * Math.Sin(x / 30.0 * Math.PI)) * 2.0 / 3.0;
            double radLat = ToRad(lat);
            double magic = 1 - KEE * Math.Sin(radLat) * Math.Sin(radLat);
            double sqrtMagic = Math.Sqrt(magic);
            dLat = dLat * 180.0 / (KA * (1 - KEE) / (magic * sqrtMagic) * Math.PI);
            dLon = dLon * 180.0 / (KA / sqrtMagic * Math.Cos(radLat) * Math.PI);
            return new Coordinate(lat + dLat, lon + dLon);
        }

        private static double Haversine(Coordinate start, Coordinate end)
        {
            double dLat = ToRad(end.Latitude - start.Latitude), dLon = ToRad(end.Longitude - start.Longitude);
            double h = Math.Pow(Math.Sin(dLat / 2), 2) + Math.Cos(ToRad(start.Latitude)) * Math.Cos(ToRad(end.Latitude)) * Math.Pow(Math.Sin(dLon / 2), 2);
            return 2 * 6371008.8 * Math.Asin(Math.Min(1, Math.Sqrt(h)));
        }

        private static double ToRad(double degrees)
        {
            return degrees * Math.PI / 180.0;
        }
    }
}
