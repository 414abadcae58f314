// Stand-in for SharpGIS.NmeaParser's Gst: the GST sentence (standard deviations of the position error, metres).
namespace NmeaParser.Messages
{
    public class Gst : NmeaMessage
    {
        public Gst(string messageType, string[] fields) : base(messageType, fields)
        {
            SigmaLatitudeError = Number(5);
            SigmaLongitudeError = Number(6);
            SigmaHeightError = Number(7);
        }

        public double SigmaLatitudeError { get; }
        public double SigmaLongitudeError { get; }
        public double SigmaHeightError { get; }
    }
}
