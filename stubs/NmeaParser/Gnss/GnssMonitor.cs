// Stand-in for SharpGIS.NmeaParser's GnssMonitor: follows the messages of an NmeaDevice and keeps the current
// fix; LocationChanged is raised for each GGA sentence that carries a fix.
using System;
using System.Collections.Generic;
using System.Linq;
using NmeaParser.Messages;

namespace NmeaParser.Gnss
{
    public class GnssMonitor
    {
        private readonly Dictionary<string, int> satellitesByTalker = new Dictionary<string, int>();

        public GnssMonitor(NmeaDevice device)
        {
            device.MessageReceived += OnMessageReceived;
        }

        public event EventHandler LocationChanged;

        public double Latitude { get; private set; } = double.NaN;
        public double Longitude { get; private set; } = double.NaN;
        public double Altitude { get; private set; } = double.NaN;
        /// <summary>Metres, one standard deviation, from GST; NaN until one arrives.</summary>
        public double HorizontalError { get; private set; } = double.NaN;
        public double VerticalError { get; private set; } = double.NaN;
        /// <summary>Last known course over ground in degrees, from RMC.</summary>
        public double Course { get; private set; }
        /// <summary>Satellites in view, summed over the constellations that report GSV.</summary>
        public int SatellitesInView { get; private set; }

        private void OnMessageReceived(object sender, NmeaMessageReceivedEventArgs e)
        {
            switch (e.Message)
            {
                case Gga gga:
                    if (gga.Quality > 0 && !double.IsNaN(gga.Latitude) && !double.IsNaN(gga.Longitude))
                    {
                        Latitude = gga.Latitude;
                        Longitude = gga.Longitude;
                        Altitude = gga.Altitude;
                        LocationChanged?.Invoke(this, EventArgs.Empty);
                    }
                    break;
                case Gst gst:
                    double lat = gst.SigmaLatitudeError, lon = gst.SigmaLongitudeError;
                    HorizontalError = Math.Sqrt(lat * lat + lon * lon);
                    VerticalError = gst.SigmaHeightError;
                    break;
                case Rmc rmc:
                    if (rmc.Active && !double.IsNaN(rmc.Course)) Course = rmc.Course;
                    break;
                case Gsv gsv:
                    satellitesByTalker[gsv.TalkerId] = gsv.SatellitesInView;
                    SatellitesInView = satellitesByTalker.Values.Sum();
                    break;
            }
        }
    }
}
