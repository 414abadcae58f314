// Stand-in for SharpGIS.NmeaParser's NmeaDevice: reads NMEA 0183 sentences line by line from a stream on a
// background task and raises MessageReceived for each known sentence with a valid checksum.
using System;
using System.IO;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using NmeaParser.Messages;

namespace NmeaParser
{
    public abstract class NmeaDevice
    {
        private Stream stream;
        private CancellationTokenSource cancel;

        public event EventHandler<NmeaMessageReceivedEventArgs> MessageReceived;

        public bool IsOpen { get; private set; }

        protected abstract Task<Stream> OpenStreamAsync();

        protected abstract Task CloseStreamAsync(Stream stream);

        public async Task OpenAsync()
        {
            if (IsOpen) return;
            stream = await OpenStreamAsync();
            cancel = new CancellationTokenSource();
            var token = cancel.Token;
            var source = stream;
            _ = Task.Run(() => ReadLoop(source, token));
            IsOpen = true;
        }

        /// <summary>
        /// Stops reading and closes the stream; the reading task ends on its own.
        /// </summary>
        public async Task CloseAsync()
        {
            if (!IsOpen) return;
            IsOpen = false;
            cancel.Cancel();
            await CloseStreamAsync(stream);
            stream = null;
        }

        private async Task ReadLoop(Stream source, CancellationToken token)
        {
            try
            {
                using (var reader = new StreamReader(source, Encoding.ASCII, false, 1024, true))
                {
                    while (!token.IsCancellationRequested)
                    {
                        string line = await reader.ReadLineAsync(token);
                        if (line == null) break;
                        int start = line.IndexOf('$');
                        if (start < 0) continue;
                        NmeaMessage message;
                        try
                        {
                            message = NmeaMessage.Parse(line.Substring(start));
                        }
                        catch (FormatException)
                        {
                            // A damaged sentence (bad checksum or field) is dropped, as a receiver's noise.
                            continue;
                        }
                        if (message != null)
                        {
                            MessageReceived?.Invoke(this, new NmeaMessageReceivedEventArgs(message));
                        }
                    }
                }
            }
            catch (OperationCanceledException) { }
            catch (IOException) { }
            catch (ObjectDisposedException) { }
        }
    }

    public class NmeaMessageReceivedEventArgs : EventArgs
    {
        public NmeaMessageReceivedEventArgs(NmeaMessage message)
        {
            Message = message;
        }

        public NmeaMessage Message { get; }
    }
}
