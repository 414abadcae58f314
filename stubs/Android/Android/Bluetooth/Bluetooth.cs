// Stand-in for Android.Bluetooth: a plain stand-in of the phone's Bluetooth. One device is in reach, a
// GNSS receiver with a serial port; what it sends is the NMEA text handed to Phone.SendGnss.
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Content;

namespace Android.Bluetooth
{
    public enum State
    {
        Off = 10,
        TurningOn = 11,
        On = 12,
        TurningOff = 13
    }

    public partial class BluetoothAdapter : Java.Lang.Object
    {
        public const string ActionDiscoveryStarted = "android.bluetooth.adapter.action.DISCOVERY_STARTED";
        public const string ActionDiscoveryFinished = "android.bluetooth.adapter.action.DISCOVERY_FINISHED";

        public static BluetoothAdapter DefaultAdapter { get; } = new BluetoothAdapter();

        /// <summary>
        /// The adapter starts on, and Enable and Disable set State at once. On Android the change
        /// runs in the background through TurningOn or TurningOff.
        /// </summary>
        public State State { get; private set; } = State.On;

        public bool IsEnabled => State == State.On;

        public bool Enable() { State = State.On; return true; }

        public bool Disable() { State = State.Off; return true; }

        public bool IsDiscovering { get; private set; }

        /// <summary>
        /// Discovery here reports only the one receiver and ends through a posted CancelDiscovery,
        /// not after Android's inquiry scan.
        /// </summary>
        public bool StartDiscovery()
        {
            if (!IsEnabled) return false;
            IsDiscovering = true;
            var context = Application.Context;
            context.SendBroadcast(new Intent(ActionDiscoveryStarted));
            var found = new Intent(BluetoothDevice.ActionFound);
            found.PutExtra(BluetoothDevice.ExtraDevice, BluetoothDevice.Receiver);
            context.SendBroadcast(found);
            Phone.Post(() => CancelDiscovery());
            return true;
        }

        public bool CancelDiscovery()
        {
            if (!IsDiscovering) return IsEnabled;
            IsDiscovering = false;
            Application.Context.SendBroadcast(new Intent(ActionDiscoveryFinished));
            return true;
        }

        public BluetoothDevice GetRemoteDevice(string address)
        {
            if (!BluetoothAdapterCheck(address)) throw new Java.Lang.IllegalArgumentException(address + " is not a valid Bluetooth address");
            return address == BluetoothDevice.Receiver.Address ? BluetoothDevice.Receiver : new BluetoothDevice(address, null);
        }

        /// <summary>
        /// Only the length and six colon-separated parts are checked, so any characters pass.
        /// Android's check requires uppercase hexadecimal digits.
        /// </summary>
        static bool BluetoothAdapterCheck(string address) =>
            address != null && address.Length == 17 && address.Split(':').Length == 6;
    }

    public partial class BluetoothDevice : Java.Lang.Object, Android.OS.IParcelable
    {
        public const string ActionFound = "android.bluetooth.device.action.FOUND";
        public const string ActionUuid = "android.bluetooth.device.action.UUID";
        public const string ExtraDevice = "android.bluetooth.device.extra.DEVICE";
        public const string ExtraUuid = "android.bluetooth.device.extra.UUID";

        /// <summary>The GNSS receiver in reach of the stand-in phone.</summary>
        public static BluetoothDevice Receiver { get; } = new BluetoothDevice("00:1B:DC:00:00:01", "GNSS Receiver");

        public BluetoothDevice(string address, string name)
        {
            Address = address;
            Name = name;
        }

        public string Address { get; }

        public string Name { get; }

        public Java.Lang.Class Class => new Java.Lang.Class(GetType());

        /// <summary>
        /// No service discovery runs and no ActionUuid broadcast is sent, unlike Android. The
        /// result only tells whether the device has a name.
        /// </summary>
        public bool FetchUuidsWithSdp() => Name != null;

        public BluetoothSocket CreateRfcommSocketToServiceRecord(Java.Util.UUID uuid) => new BluetoothSocket(this);

        // The hidden method that apps reach by reflection (channel instead of service record).
        BluetoothSocket CreateRfcommSocket(int channel) => new BluetoothSocket(this);

        public override string ToString() => Address;
    }

    public partial class BluetoothSocket : Java.Lang.Object
    {
        readonly BluetoothDevice device;
        GnssStream stream;

        public BluetoothSocket(BluetoothDevice device) { this.device = device; }

        public bool IsConnected => stream != null && !stream.Closed;

        /// <summary>
        /// The service UUID is ignored. Only Receiver connects, and only while the adapter is on.
        /// </summary>
        public Task ConnectAsync()
        {
            if (device != BluetoothDevice.Receiver || !BluetoothAdapter.DefaultAdapter.IsEnabled)
                return Task.FromException(new Java.IO.IOException("read failed, socket might closed or timeout"));
            stream = new GnssStream();
            Phone.Gnss = stream;
            return Task.CompletedTask;
        }

        public Stream InputStream => stream;

        public void Close() => stream?.Dispose();
    }

    /// <summary>What the receiver sends: blocks a reader until text arrives or the socket closes.</summary>
    class GnssStream : Stream
    {
        readonly BlockingCollection<byte[]> chunks = new BlockingCollection<byte[]>();
        byte[] current = new byte[0];
        int pos;

        public bool Closed => chunks.IsAddingCompleted;

        public void Send(byte[] data)
        {
            if (!chunks.IsAddingCompleted) chunks.Add(data);
        }

        public override int Read(byte[] buffer, int offset, int count)
        {
            while (pos >= current.Length)
            {
                if (!chunks.TryTake(out current, Timeout.Infinite)) return 0;
                pos = 0;
            }
            int n = Math.Min(count, current.Length - pos);
            Array.Copy(current, pos, buffer, offset, n);
            pos += n;
            return n;
        }

        protected override void Dispose(bool disposing)
        {
            chunks.CompleteAdding();
            base.Dispose(disposing);
        }

        public override bool CanRead => true;
        public override bool CanSeek => false;
        public override bool CanWrite => false;
        public override long Length => throw new NotSupportedException();
        public override long Position { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public override void Flush() { }
        public override long Seek(long offset, SeekOrigin origin) => throw new NotSupportedException();
        public override void SetLength(long value) => throw new NotSupportedException();
        public override void Write(byte[] buffer, int offset, int count) => throw new NotSupportedException();
    }
}

namespace Android.App
{
    public static partial class Phone
    {
        internal static Android.Bluetooth.GnssStream Gnss { get; set; }

        /// <summary>The GNSS receiver sends the text over its open serial link; false when no link is open.</summary>
        public static bool SendGnss(string nmea)
        {
            var g = Gnss;
            if (g == null || g.Closed) return false;
            g.Send(System.Text.Encoding.ASCII.GetBytes(nmea));
            return true;
        }
    }
}
