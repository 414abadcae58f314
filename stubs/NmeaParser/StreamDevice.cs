// Stand-in for SharpGIS.NmeaParser's StreamDevice: an NmeaDevice over an already open stream (here the
// Bluetooth connection to the GNSS receiver).
using System.IO;
using System.Threading.Tasks;

namespace NmeaParser
{
    public class StreamDevice : NmeaDevice
    {
        private readonly Stream source;

        public StreamDevice(Stream stream)
        {
            source = stream;
        }

        protected override Task<Stream> OpenStreamAsync()
        {
            return Task.FromResult(source);
        }

        protected override Task CloseStreamAsync(Stream stream)
        {
            stream.Dispose();
            return Task.CompletedTask;
        }
    }
}
