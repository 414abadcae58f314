// Stand-in for SharpGIS.NmeaParser's NmeaMessage: parses one NMEA 0183 sentence ("$GPGGA,...*hh"), checks its
// checksum and gives the sentence types that the GNSS monitor reads (GGA, GST, RMC, GSV).
using System;
using System.Globalization;

namespace NmeaParser.Messages
{
    public abstract class NmeaMessage
    {
        private readonly string[] fields;

        protected NmeaMessage(string messageType, string[] fields)
        {
            MessageType = messageType;
            this.fields = fields;
        }

        /// <summary>Talker and sentence, e.g. "GPGGA" or "GNRMC".</summary>
        public string MessageType { get; }

        /// <summary>Talker id, e.g. "GP" (GPS), "GL" (GLONASS), "BD"/"GB" (BeiDou), "GN" (combined).</summary>
        public string TalkerId => MessageType.Substring(0, 2);

        /// <summary>
        /// Returns the message of a known sentence type and null for any other sentence; throws a
        /// FormatException for text that is no sentence, a checksum that does not match or a bad field.
        /// </summary>
        public static NmeaMessage Parse(string sentence)
        {
            sentence = sentence.Trim();
            if (!sentence.StartsWith("$")) throw new FormatException("Not an NMEA sentence: " + sentence);
            int star = sentence.IndexOf('*');
            string body = star < 0 ? sentence.Substring(1) : sentence.Substring(1, star - 1);
            if (star >= 0)
            {
                int sum = 0;
                foreach (char c in body) sum ^= c;
                if (!int.TryParse(sentence.Substring(star + 1), NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out int given) || given != sum)
                {
                    throw new FormatException("Invalid checksum: " + sentence);
                }
            }
            string[] parts = body.Split(',');
            string type = parts[0];
            string[] fields = new string[parts.Length - 1];
            Array.Copy(parts, 1, fields, 0, fields.Length);
            if (type.Length != 5) return null;
            switch (type.Substring(2))
            {
                case "GGA": return new Gga(type, fields);
                case "GST": return new Gst(type, fields);
                case "RMC": return new Rmc(type, fields);
                case "GSV": return new Gsv(type, fields);
                default: return null;
            }
        }

        protected string Field(int index)
        {
            return index < fields.Length ? fields[index] : string.Empty;
        }

        protected double Number(int index)
        {
            string s = Field(index);
            return string.IsNullOrEmpty(s) ? double.NaN : double.Parse(s, NumberStyles.Float, CultureInfo.InvariantCulture);
        }

        protected int Integer(int index)
        {
            string s = Field(index);
            return string.IsNullOrEmpty(s) ? 0 : int.Parse(s, NumberStyles.Integer, CultureInfo.InvariantCulture);
        }

        /// <summary>"ddmm.mmmm" (or "dddmm.mmmm") with its hemisphere letter to signed decimal degrees.</summary>
        protected double Degrees(int valueIndex, int hemisphereIndex)
        {
            double value = Number(valueIndex);
            if (double.IsNaN(value)) return double.NaN;
            double degrees = Math.Floor(value / 100);
            double result = degrees + (value - degrees * 100) / 60;
            string hemisphere = Field(hemisphereIndex);
            return hemisphere == "S" || hemisphere == "W" ? -result : result;
        }
    }
}
