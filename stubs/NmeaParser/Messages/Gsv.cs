// Stand-in for SharpGIS.NmeaParser's Gsv: the GSV sentence (satellites in view of one constellation).
namespace NmeaParser.Messages
{
    public class Gsv : NmeaMessage
    {
        public Gsv(string messageType, string[] fields) : base(messageType, fields)
        {
            SatellitesInView = Integer(2);
        }

        public int SatellitesInView { get; }
    }
}
