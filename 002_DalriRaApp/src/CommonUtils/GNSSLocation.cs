/*
 * Holds one GNSS fix as LocationProvider fills it: a coordinate plus heading, altitude, accuracy
 * text and satellite count.
 */
using Xamarin.Forms.CaltadexMap;

namespace DalriRa.App.CommonUtils
{
    public class GNSSLocation
    {
        public Coordinate Coordinate { get; set; }
        public double Direction { get; set; }
        public double Altitude { get; set; }
        public string Accuracy { get; set; }
        public int Satellites { get; set; }
    }
}
