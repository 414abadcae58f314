/*
 * Converts points between the WGS84, GCJ-02 and BD09 systems named in its comments, and does
 * spherical geometry on Coordinate values: bearing, destination point, chord-based distance and
 * evenly spaced points along a bearing. The WGS84-to-GCJ-02 paths skip points outside a fixed
 * longitude/latitude box and otherwise add an offset built from TransformLat and TransformLon; the
 * reverse conversion reuses the forward one. GetRadius and GetPoint convert degrees to radians and
 * back for the geometry methods, while the range, distance and map-type methods call platform
 * services resolved through DependencyService. Keep in mind that the Coordinate constructor takes
 * latitude first.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.CaltadexMap;

namespace DalriRa.App.CommonUtils
{
    /// <summary>
    /// 地图坐标系之间的坐标转换工具类：WGS84、GCJ02、BD09
    /// </summary>
    public class CoordinateUtils
    {
        /**
      * 计算WGS84坐标系转换为GCJ-02坐标系的偏移量
      *
      * @param lng 经度
      * @param lat 纬度
      *
      * @return 纬度、经度的偏移量
      */
        private static Coordinate Delta(double lng, double lat)
        {
            double a = 6378137.0; // WGS84椭球长半轴a
            double ee = 0.00669342162296594323; // 克拉索夫斯基椭球参数第一偏心率平方
            // Both series measure from a reference point at longitude 105, latitude 35, so for
            // (116.4, 39.9) they receive x = 11.4 and y = 4.9.
            double dLat = TransformLat(lng - 105.0, lat - 35.0);
            double dLon = TransformLon(lng - 105.0, lat - 35.0);
            double radLat = lat / 180.0 * Math.PI;
            double magic = Math.Sin(radLat);
            magic = 1 - ee * magic * magic;
            double sqrtMagic = Math.Sqrt(magic);
            // Scales the series values to degrees: latitude is divided by the meridian radius of
            // curvature, a(1−ee)/magic^1.5, and longitude by the parallel radius,
            // a/sqrt(magic)·cos(lat), each multiplied by π/180.
            dLat = (dLat * 180.0) / ((a * (1 - ee)) / (magic * sqrtMagic) * Math.PI);
            dLon = (dLon * 180.0) / (a / sqrtMagic * Math.Cos(radLat) * Math.PI);
            // The result holds offsets, not a position, and callers add it to the input point.
            return new Coordinate(dLat, dLon);
        }

        /**
         * WGS84坐标系coordinate转换为国测局GCJ02坐标系
         *
         * @param coordinate wgs84坐标系坐标
         * @return gcj02坐标系坐标
         */
        public static Coordinate Gps84ConvertToGcj02(Coordinate gpsCoordinate)
        {
            // A point outside the box comes back as the same instance, unshifted.
            if (IsOutOfChina(gpsCoordinate.Longitude, gpsCoordinate.Latitude))
            {
                return gpsCoordinate;
            }
            else
            {
                Coordinate dCoordinate = Delta(gpsCoordinate.Longitude, gpsCoordinate.Latitude);
                double lat = gpsCoordinate.Latitude + dCoordinate.Latitude;
                double lng = gpsCoordinate.Longitude + dCoordinate.Longitude;
                // Coordinate takes latitude first, the opposite order from Delta's and
                // IsOutOfChina's longitude-first parameters.
                return new Coordinate(lat, lng);
            }
        }


        /// <summary>
        /// A polynomial-plus-sine series in the shifted coordinates; its value only becomes a
        /// degree offset after the scaling in Delta or in the (lon, lat) overload.
        /// </summary>
        private static double TransformLat(double x, double y)
        {
            double ret = -100.0 + 2.0 * x + 3.0 * y + 0.2 * y * y + 0.1 * x * y + 0.2 * Math.Sqrt(Math.Abs(x));
            ret += (20.0 * Math.Sin(6.0 * x * Math.PI) + 20.0 * Math.Sin(2.0 * x * Math.PI)) * 2.0 / 3.0;
            ret += (20.0 * Math.Sin(y * Math.PI) + 40.0 * Math.Sin(y / 3.0 * Math.PI)) * 2.0 / 3.0;
            ret += (160.0 * Math.Sin(y / 12.0 * Math.PI) + 320 * Math.Sin(y * Math.PI / 30.0)) * 2.0 / 3.0;
            return ret;
        }

        /// <summary>
        /// Has the same structure as TransformLat with different coefficients, and its sine terms
        /// depend on x alone.
        /// </summary>
        private static double TransformLon(double x, double y)
        {
            double ret = 300.0 + x + 2.0 * y + 0.1 * x * x + 0.1 * x * y + 0.1 * Math.Sqrt(Math.Abs(x));
            ret += (20.0 * Math.Sin(6.0 * x * Math.PI) + 20.0 * Math.Sin(2.0 * x * Math.PI)) * 2.0 / 3.0;
            ret += (20.0 * Math.Sin(x * Math.PI) + 40.0 * Math.Sin(x / 3.0 * Math.PI)) * 2.0 / 3.0;
            ret += (150.0 * Math.Sin(x / 12.0 * Math.PI) + 300.0 * Math.Sin(x / 30.0 * Math.PI)) * 2.0 / 3.0;
            return ret;
        }
        /**
       * 是否在国内坐标范围之外
       *
       * @param  lng 经度
       * @param  lat 纬度
       *
       * @return bool 是否在国内坐标范围之外
       */
        public static bool IsOutOfChina(double lng, double lat)
        {
            // This is a plain rectangle, not a border test, and its edges count as inside: (116.4,
            // 39.9) returns false, while any longitude below 72.004 returns true.
            if (lng < 72.004 || lng > 137.8347)
                return true;
            if (lat < 0.8293 || lat > 55.8271)
                return true;
            return false;
        }

        /**
            * 百度坐标系 (BD09) 转 火星坐标系 (GCJ-02)
            * 
            * 即 百度 转 谷歌、高德
            * 
            * @param bdCoordinate
            *      百度坐标系 (BD09) 的坐标
            * 
            * @return GCJ-02坐标系的坐标
            */
        public static Coordinate Bd09ConvertToGcj02(Coordinate bdCoordinate)
        {
            // Removes the fixed offsets first, then goes to polar form (radius z, angle theta)
            // with small sine and cosine corrections before converting back; this path has no box
            // check, so every point is shifted.
            double x = bdCoordinate.Longitude - 0.0065, y = bdCoordinate.Latitude - 0.006;
            double z = Math.Sqrt(x * x + y * y) - 0.00002 * Math.Sin(y * Math.PI * 3000.0 / 180.0);
            double theta = Math.Atan2(y, x) - 0.000003 * Math.Cos(x * Math.PI * 3000.0 / 180.0);
            double gg_lng = z * Math.Cos(theta);
            double gg_lat = z * Math.Sin(theta);
            return new Coordinate(gg_lat, gg_lng);
        }

        /**
           * 批量百度坐标系 (BD09) 转 火星坐标系 (GCJ-02)
           * 
           * @param coodList
           *      百度坐标系 (BD09) 的坐标坐标列表
           * 
           * @return GCJ-02坐标系的坐标列表
           */
        public static List<Coordinate> BatchBd09ConvertToGcj02(List<Coordinate> coodList)
        {
            // Builds a new list in input order and leaves the input list unchanged; a null list
            // fails at the foreach.
            List<Coordinate> gcjCoods = new List<Coordinate>();
            foreach (Coordinate coord in coodList) {
                gcjCoods.Add(Bd09ConvertToGcj02(coord));
            }
            return gcjCoods;
        }

        /// <summary>
        /// 根据基准点和距离计算相对基准点指定距离的经纬度坐标
        /// </summary>
        /// <param name="startLatlng">起始的经纬度</param>
        /// <param name="brng">方位角 (与正北方向的顺时针夹角， 0°到 360°)</param>
        /// <param name="distance">距离(米)</param>
        /// <returns></returns>

        public static Coordinate GetDesLatLng(Coordinate startLatlng, double brng, double distance)
        {
            // Uses the great-circle destination formula on a sphere of radius 6371000 m, with d as
            // the angular distance. For example, from (0, 0) with bearing 0 and 111195 m, d ≈
            // 0.017453 rad, so the result is about (1, 0). The returned longitude is not wrapped
            // into ±180.
            double R = 6371000;
            double lat1 = startLatlng.Latitude;
            double lon1 = startLatlng.Longitude;
            double d = distance / R;
            double bearing = GetRadius(brng);

            double lat = GetRadius(lat1);
            double lon = GetRadius(lon1);
            double latitude = Math.Asin(Math.Sin(lat) * Math.Cos(d) + Math.Cos(lat) * Math.Sin(d) * Math.Cos(bearing));
            double y = Math.Cos(d) - Math.Sin(lat) * Math.Sin(latitude);
            double x = Math.Sin(bearing) * Math.Sin(d) * Math.Cos(lat);
            double longitude = lon + Math.Atan2(x, y);
            double latPoint = GetPoint(latitude);
            double lonPoint = GetPoint(longitude);
            return new Coordinate(latPoint, lonPoint);
        }
        /// <summary>
        /// Converts degrees to radians.
        /// </summary>
        private static double GetRadius(double a)
        {
            return (a / 180) * System.Math.PI;
        }
        /// <summary>
        /// Converts radians to degrees, the inverse of GetRadius.
        /// </summary>
        private static double GetPoint(double a)
        {
            return (a * 180) / System.Math.PI;
        }
        /// <summary>
        /// 求两个经纬度坐标之间的方位角（正X方向顺时针到正Y方向）;
        /// </summary>
        /// <param name="startpoint"></param>
        /// <param name="endpoint"></param>
        /// <returns></returns>
        public static double AzimuthTo(Coordinate startpoint, Coordinate endpoint)
        {
            // y is the eastward component and x the northward component of the direction at the
            // start point, so the angle runs clockwise from north.
            double lat1 = GetRadius(startpoint.Latitude);
            double lat2 = GetRadius(endpoint.Latitude);
            double dLon = GetRadius(endpoint.Longitude - startpoint.Longitude);
            double y = Math.Sin(dLon) * Math.Cos(lat2);
            double x = Math.Cos(lat1) * Math.Sin(lat2) - Math.Sin(lat1) * Math.Cos(lat2) * Math.Cos(dLon);
            var result = Math.Atan2(y, x);
            // Atan2 gives −180..180 degrees, and adding 360 then taking the remainder maps that to
            // 0..360. From (0, 0) to (0, 1), dLon > 0 and x = 0, which gives 90 (east); a raw −90
            // becomes 270.
            return (GetPoint(result) + 360.0) % 360;

        }

        /// <summary>
        /// 求两个经纬度坐标之间的方位角(正X方向顺时针到正Y方向), 将获取的方位角加上180度;
        /// </summary>
        /// <param name="startpoint"></param>
        /// <param name="endpoint"></param>
        /// <returns></returns>
        public static double FxZzimuthTo(Coordinate startpoint, Coordinate endpoint)
        {
            // Gives the opposite direction: 90 becomes 270 and 270 becomes 90.
            return (AzimuthTo(startpoint, endpoint) + 180) % 360;
        }

        #region 根据laout,long计算2点距离 
        /// <summary>
        /// 根据laout,long计算2点距离
        /// </summary>
        /// <param name="startCoor">coords:(lat,log)</param>
        /// <param name="endCoor">coords:(lat,log)</param>
        /// <returns>距离米：sp=1774228.109869</returns>
        public static double CalCoodinateDistance(Coordinate startCoor, Coordinate endCoor)
        {
            double radLat1, radLng1, radLat2, radLng2, a, b, r, PA, PB, OA, OB, QA;

            // Longitude is read into the radLat variables and latitude into the radLng variables;
            // AA and BB below use them so that index 2 holds the sine of the latitude, which gives
            // the usual unit vector.
            radLat1 = startCoor.Longitude;
            radLng1 = startCoor.Latitude;
            radLat2 = endCoor.Longitude;
            radLng2 = endCoor.Latitude;

            //角度转换为弧度

            radLat1 = radLat1 * 0.01745329251994329;
            radLng1 = radLng1 * 0.01745329251994329;
            radLat2 = radLat2 * 0.01745329251994329;
            radLng2 = radLng2 * 0.01745329251994329;

            a = System.Math.Sin(radLat1);
            b = System.Math.Sin(radLng1);
            r = System.Math.Cos(radLat1);
            PA = System.Math.Cos(radLng1);

            OA = System.Math.Sin(radLat2);
            OB = System.Math.Sin(radLng2);
            QA = System.Math.Cos(radLat2);
            PB = System.Math.Cos(radLng2);

            //三维建模

            double[] AA = new double[3];
            double[] BB = new double[3];


            // Each point becomes a unit vector [cos lat·cos lon, cos lat·sin lon, sin lat].
            AA[0] = PA * r;
            AA[1] = PA * a;
            AA[2] = b;

            BB[0] = PB * QA;
            BB[1] = PB * OA;
            BB[2] = OB;

            //计算直线距离

            double ss = (System.Math.Asin(System.Math.Sqrt((AA[0] - BB[0]) * (AA[0] - BB[0]) + (AA[1] - BB[1]) * (AA[1] - BB[1]) + (AA[2] - BB[2]) * (AA[2] - BB[2])) / 2)) * 12742001.5798544;
            // ss takes the straight-line chord between the two unit vectors: asin(chord/2) is half
            // the central angle, and the constant scales it to metres. The result is rounded to
            // two decimals.
            return System.Math.Round(ss, 2);
        }
        public static double CalCoodinateDistance(double lat1, double lon1, double lat2, double lon2)
        {
            // Takes latitude before longitude for each point, matching the Coordinate constructor.
            return CalCoodinateDistance(new Coordinate(lat1, lon1), new Coordinate(lat2, lon2));
        }
        #endregion 根据laout,long计算2点距离 

        #region 根据定点方式，计算坐标列表
        /// <summary>
        /// 获取采点定点坐标列表
        /// </summary>
        /// <param name="startPoint">起点坐标</param>
        /// <param name="endPoint">终点坐标</param>
        /// <param name="denfen">定点数量</param>
        /// <param name="dangju">(距离或档距)</param>
        /// <param name="locationStyle">定位方式</param>
        /// <returns></returns>
        public static List<Coordinate> GetCoordinatesByLocationStyle(Coordinate startPoint, Coordinate endPoint, int denfen, double dangju, string locationStyle)
        {
            List<Coordinate> pointList = new List<Coordinate>();
            double azimuth = AzimuthTo(startPoint, endPoint);
            // "sxLocation" makes dangju the spacing between successive points. Any other style
            // treats dangju as the total and splits it into denfen equal steps, so 100 and 4 give
            // points at 25, 50, 75 and 100 m.
            double distance = locationStyle == "sxLocation" ? dangju : dangju / denfen;
            var lineLatLong = startPoint;
            // Each point is measured from the start along the one initial bearing toward endPoint,
            // and the start itself is not included. If denfen is zero or less, the list comes back
            // empty: the division gives infinity without throwing, but the loop never runs.
            for (var i = 1; i <= denfen; i++)
            {
                var latLngDes = GetDesLatLng(lineLatLong, azimuth, distance * i);
                pointList.Add(latLngDes);
            }
            return pointList;
        }
        #endregion 根据定点方式，计算坐标列表 


        /// <summary>
        /// 地图高级功能相关
        /// 是否在范围内
        /// </summary>
        /// <param name="rangeLimits"></param>
        /// <returns></returns>
        public static Boolean IsOutOfRange(Coordinate coord, List<Coordinate[]> rangeLimits)
        {
            // An empty list means no limits are set, so every point is in range; the list itself
            // must not be null.
            if(rangeLimits.Count == 0)
            {
                return false;
            }
            bool isOutOfRange = true;
            foreach (var polygon in rangeLimits)
            {
                // A point is in range as soon as IsInPolygon returns zero or more for any one
                // polygon, and the loop stops at that polygon.
                if (coord.IsInPolygon(polygon) >= 0)
                {
                    isOutOfRange = false;
                    break;
                }
            }
            return isOutOfRange;
        }

        public static bool IsOutOfDistance(Coordinate coord, Coordinate locateCood, double distanceLimit)
        {
            bool isOutOfDistance = false;
            // The distance comes from the platform ICalculateUtils service, not from
            // CalCoodinateDistance; a distance equal to the limit still counts as within it.
            var mapdistance = DependencyService.Get<ICalculateUtils>().CalculateDistance(coord, locateCood);
            if(mapdistance > distanceLimit)
            {
                isOutOfDistance = true;
            }
            return isOutOfDistance;
        }

        /// <summary>
        /// 地图切换类型
        /// </summary>
        public static void SetMapCoordType(string surveyCoordType)
        {
            var mapCoordType = GetMapCoordType(surveyCoordType);
            DependencyService.Get<IInitialFormsMapCoordType>().InitialMapCoordType(mapCoordType);
        }
        
        /// <summary>
        /// 获取地图坐标类型
        /// </summary>
        /// <param name="surveyCoordType"></param>
        /// <returns></returns>
        private static MapCoordType GetMapCoordType(string surveyCoordType)
        {
            // Only null or the exact text of SurveyCoordType.WGS84 selects WGS84; every other
            // text, BD09 included, selects GCJ02.
            if(surveyCoordType == null || surveyCoordType == SurveyCoordType.WGS84.ToString())
            {
                return MapCoordType.WGS84;
            }
            
            return MapCoordType.GCJ02;
        }
	    
        /**
         * 十进制转度分秒
         */
        public static string D2Dms(double d_data)
        {
            // The casts truncate toward zero, so 116.5 gives d = 116, m = 30, s = 0 and
            // "116°30′0″". Seconds are rounded to three decimals, and a negative input gives
            // negative minutes and seconds too.
            int d = (int)d_data;
            int m = (int)((d_data - d) * 60);
            double s = ((d_data - d) * 60 - m) * 60;
            return d + "°" + m + "′" + Math.Round(s, 3) + "″";
        }

        /**
        * 度分秒转十进制
        */
        public static double Dms2D(string dms_data)
        {
            // Text missing any of the three marks returns 0 instead of throwing. Text that has the
            // marks but non-numeric parts throws from Double.Parse, which uses the current
            // culture.
            if (!(dms_data.Contains("°") && dms_data.Contains("′") && dms_data.Contains("″"))) return 0;

            // Degrees are the text before °, minutes the text between ° and ′, and seconds the
            // text between ′ and ″. "116°30′0″" gives 116 + 30/60 + 0 = 116.5, and D2Dms's
            // negative form "-116°-30′0″" gives back −116.5.
            double d = Double.Parse(dms_data.Split(new Char[] { '°' })[0]);
            double m = Double.Parse(dms_data.Split(new Char[] { '°' })[1].Split(new Char[] { '′' })[0]);
            double s = Double.Parse(dms_data.Split(new Char[] { '′' })[1].Split(new Char[] { '″' })[0]);
            return d + m / 60 + s / 60 / 60;
        }

        /**
      * WGS84转GCJ02
      */
        public static Coordinate Gps84ConvertToGcj02(double lon, double lat)
        {
            // Takes longitude first, unlike the Coordinate overload and Gcj02ConvertToGps84;
            // outside the box it returns a new Coordinate with the same values.
            if (IsOutOfChina(lon, lat))
            {
                return new Coordinate(lat, lon);
            }
            else
            {
                double pi = Math.PI;
                // Derives its radius and eccentricity squared from these two constants rather than
                // from Delta's, so its offsets differ numerically from those of the Coordinate
                // overload.
                double NotNewKnow_l_4 = 6371004.0;
                double NotNewKnow_n_3 = NotNewKnow_l_4 * 0.9966471893352525;
                double ee = 1.0 - (NotNewKnow_n_3 * NotNewKnow_n_3) / (NotNewKnow_l_4 * NotNewKnow_l_4);

                double dLat = TransformLat(lon - 105.0, lat - 35);
                double dLon = TransformLon(lon - 105.0, lat - 35.0);

                double radLat = lat / 180.0 * pi;
                double magic = Math.Sin(radLat);

                magic = 1 - ee * magic * magic;
                double sqrtMagic = Math.Sqrt(magic);

                dLat = dLat * 180.0 / (NotNewKnow_l_4 * (1 - ee) / (magic * sqrtMagic) * pi);
                dLon = dLon * 180.0 / (NotNewKnow_l_4 / sqrtMagic * Math.Cos(radLat) * pi);
                double latitude = lat + dLat;
                double longitude = lon + dLon;
                return new Coordinate(latitude, longitude);
            }
        }

        /**
         * GCJ02 转换为 WGS84
         * 
         * @param lat
         * @param lon
         * @return
         */
        public static Coordinate Gcj02ConvertToGps84(double lat, double lng)
        {
            // Gives an approximate inverse, 2·input − forward(input): the forward offset is
            // computed at the GCJ-02 point itself and subtracted. lng is passed first because that
            // overload is longitude-first, and points outside the box come back unchanged.
            Coordinate coord_bd09 = Gps84ConvertToGcj02(lng, lat);
            double lon = lng * 2 - coord_bd09.Longitude;
            double latitude = lat * 2 - coord_bd09.Latitude;
            return new Coordinate(latitude, lon);
        }

        public static string GetD2Dms(double lng, double lat, string mapType)
        {
            // GCJ02 and any type other than BD09 format the input as given, latitude first.
            if (mapType == SurveyCoordType.GCJ02.ToString())
            {
                return D2Dms(lat) + " , " + D2Dms(lng);
            }
            else if (mapType == SurveyCoordType.BD09.ToString())
            {
                // BD09 input is turned into GCJ-02 by the platform service and then approximately
                // back to WGS84 before formatting.
                Coordinate coordinate = new Coordinate(lat,lng);
                coordinate = DependencyService.Get<ICalculateUtils>().Bd09llConverterToGcj02(coordinate);
                coordinate = Gcj02ConvertToGps84(coordinate.Latitude,coordinate.Longitude);
                return D2Dms(coordinate.Latitude) + " , " + D2Dms(coordinate.Longitude);
            }
            else
            {
                return D2Dms(lat) + " , " + D2Dms(lng);
            }

        }

    }
}
