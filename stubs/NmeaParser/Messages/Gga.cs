// Stand-in for SharpGIS.NmeaParser's Gga: the GGA sentence (position, fix quality, altitude).
namespace NmeaParser.Messages
{
    public class Gga : NmeaMessage
    {
        public Gga(string messageType, string[] fields) : base(messageType, fields)
        {
            Latitude = Degrees(1, 2);
            Longitude = Degrees(3, 4);
            Quality = Integer(5);
            Altitude = Number(8);
        }

        public double Latitude { get; }
        public double Longitude { get; }
        /// <summary>0 = no fix, 1 = GPS, 2 = DGPS, 4 = RTK fixed, 5 = RTK float, ...</summary>
        public int Quality { get; }
        /// <summary>Metres above mean sea level.</summary>
        public double Altitude { get; }
    }
}
