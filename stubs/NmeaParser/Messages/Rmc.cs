// Stand-in for SharpGIS.NmeaParser's Rmc: the RMC sentence (status and course over ground).
namespace NmeaParser.Messages
{
    public class Rmc : NmeaMessage
    {
        public Rmc(string messageType, string[] fields) : base(messageType, fields)
        {
            Active = Field(1) == "A";
            Course = Number(7);
        }

        public bool Active { get; }
        /// <summary>Degrees from true north.</summary>
        public double Course { get; }
    }
}
