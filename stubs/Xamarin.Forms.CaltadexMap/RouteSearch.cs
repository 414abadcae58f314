// Stand-in for the map library's route search (Xamarin.Forms.CaltadexMap): the straight-line fit is computed here, road snapping (the vendor's online service) is not rebuilt.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Xamarin.Forms.CaltadexMap
{
    public enum CorrectType
    {
        // along the road
        SingleLine = 0,
        ByRoad = SingleLine,
        BYROUTE = SingleLine,
        CorrectMode = SingleLine,
        AgainstWay = SingleLine,
        // along a straight line
        LineToLine = 1,
        Average = LineToLine
    }

    /// <summary>
    /// The corrected coordinates in the order of the pins asked for. R2 rates a straight-line fit
    /// (1 = on one line); for a road correction -1 means it failed, -2 no network, -3 a time-out.
    /// </summary>
    public delegate void CoorectFinishedCallback(IList<Coordinate> result, CorrectType type, double R2);

    public interface IRouteSearchService
    {
        void RegistResultCallBack(CoorectFinishedCallback callback);

        void RequestCorrectByRoad(IList<Pin> pins);

        void RequestCorrectByLinear(IList<Pin> pins);

        void StopCorrectByRoad();
    }

    public class RouteSearchService : IRouteSearchService
    {
        private const double MetersPerDegree = 111319.49;

        private CoorectFinishedCallback callback;

        public void RegistResultCallBack(CoorectFinishedCallback callback)
        {
            this.callback = callback;
        }

        /// <summary>No road network here: the request fails as the online service does when it cannot answer.</summary>
        public void RequestCorrectByRoad(IList<Pin> pins)
        {
            callback?.Invoke(new List<Coordinate>(), CorrectType.AgainstWay, -1d);
        }

        /// <summary>
        /// Fits one straight line through the pins (least squares, perpendicular distances, in metres
        /// around their centre) and moves each pin onto it. R2 = 1 - minor / major variance about the line.
        /// </summary>
        public void RequestCorrectByLinear(IList<Pin> pins)
        {
            if (pins == null || pins.Count < 2) return;
            double lat0 = pins.Average(p => p.Coordinate.Latitude), lon0 = pins.Average(p => p.Coordinate.Longitude);
            double kx = MetersPerDegree * Math.Cos(lat0 * Math.PI / 180), ky = MetersPerDegree;
            var xs = pins.Select(p => (p.Coordinate.Longitude - lon0) * kx).ToList();
            var ys = pins.Select(p => (p.Coordinate.Latitude - lat0) * ky).ToList();
            double sxx = 0, syy = 0, sxy = 0;
            for (int i = 0; i < xs.Count; i++)
            {
                sxx += xs[i] * xs[i];
                syy += ys[i] * ys[i];
                sxy += xs[i] * ys[i];
            }
            double angle = 0.5 * Math.Atan2(2 * sxy, sxx - syy);
            double dx = Math.Cos(angle), dy = Math.Sin(angle);
            double root = Math.Sqrt((sxx - syy) * (sxx - syy) + 4 * sxy * sxy);
            double major = (sxx + syy + root) / 2, minor = (sxx + syy - root) / 2;
            double r2 = major <= 0 ? 1 : 1 - minor / major;
            var result = new List<Coordinate>();
            for (int i = 0; i < xs.Count; i++)
            {
                double t = xs[i] * dx + ys[i] * dy;
                result.Add(new Coordinate(lat0 + t * dy / ky, lon0 + t * dx / kx));
            }
            callback?.Invoke(result, CorrectType.Average, r2);
        }

        public void StopCorrectByRoad()
        {
        }
    }
}
