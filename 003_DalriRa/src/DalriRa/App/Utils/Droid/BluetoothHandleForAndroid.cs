/*
 * Wraps the default Android Bluetooth adapter for device discovery and a single socket connection,
 * and reports results through three callbacks. Init stores the callbacks and registers a
 * BluetoothBroadcastReceiver, which turns adapter broadcasts into handler calls. Devices found
 * with a name are reported at once. Unnamed ones are held until discovery ends, when an SDP UUID
 * fetch is requested for each, and those that come back named in the UUID broadcast are reported
 * then. StartConnection opens one RFCOMM socket and returns its input stream, and GattHelper
 * labels UUID strings for debug logs.
 */
using Android.Bluetooth;
using Android.Content;
using DalriRa.App.Log;
using Java.Lang.Reflect;
using Java.Util;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace DalriRa.App.Utils.Droid
{
    /// <summary>
    /// Holds the discovered-device list, the listener delegates, the registered receiver and at
    /// most one open socket at a time. All adapter access goes through
    /// BluetoothAdapter.DefaultAdapter on each call, so none of the adapter methods depend on Init
    /// having run; only the callbacks and the receiver do.
    /// </summary>
    public class BluetoothHandleForAndroid : IBluetoothProxy
    {
        private ILogger Logger = LoggerFactory.GetLogger(typeof(BluetoothHandleForAndroid));
        /// <summary>
        /// Accumulates every device reported through Add, with no repeated Id. Nothing in this
        /// class clears it, so the list passed to OnDeviceDiscoveried grows across successive scans
        /// for as long as this instance lives.
        /// </summary>
        private readonly List<IBluetoothDevice> Devices = new List<IBluetoothDevice>();

        /// <summary>
        /// Receiver registered by Init and unregistered by Destroy; null before Init and after
        /// Destroy.
        /// </summary>
        private BroadcastReceiver receiver;

        private Context receiverContext;

        /// <summary>
        /// The current connection, shared by StartConnection, StopConnection and InConnected; null
        /// when no connection attempt has succeeded or after StopConnection.
        /// </summary>
        private BluetoothSocket socket;

        /// <summary>
        /// Must be called before any scan so the listeners are set and the receiver is registered;
        /// Destroy unregisters it from the activity it was registered on. Calling Init twice
        /// registers a second receiver and replaces the listeners.
        /// </summary>
        public void Init(OnStartDiscovering listener1, OnDeviceDiscoveried listener2, OnFinishDiscovering listener3)
        {
            // Replacing the delegates here means a later Init silently redirects all further
            // notifications to the new listeners, including those raised by an earlier receiver
            // that is still registered.
            this.OnStartDiscovering = listener1;
            this.OnDeviceDiscoveried = listener2;
            this.OnFinishDiscovering = listener3;

            // The receiver keeps a reference back to this handler so that it can call Add and the
            // Notify methods when broadcasts arrive.
            receiver = new BluetoothBroadcastReceiver(this);
            IntentFilter intent = new IntentFilter();
            // Found and UUID broadcasts carry device data, while the started and finished
            // broadcasts drive the start and finish callbacks; the receiver branches on exactly
            // these four actions.
            intent.AddAction(BluetoothDevice.ActionFound);
            intent.AddAction(BluetoothDevice.ActionUuid);
            intent.AddAction(BluetoothAdapter.ActionDiscoveryStarted);
            intent.AddAction(BluetoothAdapter.ActionDiscoveryFinished);
            // The receiver is bound to the activity that is current now; it is kept so that Destroy
            // unregisters from that same activity even if another one is current by then.
            receiverContext = Platform.CurrentActivity;
            receiverContext.RegisterReceiver(receiver, intent);
        }

        /// <summary>
        /// Brings the adapter to the requested state and returns true when no change is needed.
        /// Otherwise it returns whatever Enable or Disable returns, which on Android reports
        /// whether the state change was started, not that it has finished. For example,
        /// SetBluetooth(true) with the adapter already on returns true without calling Enable.
        /// </summary>
        public bool SetBluetooth(bool enable)
        {
            BluetoothAdapter mBluetoothAdapter = BluetoothAdapter.DefaultAdapter;
            bool isEnabled = mBluetoothAdapter.IsEnabled;
            // Only a real transition calls the adapter; asking for the state the adapter is
            // already in falls through to the final return.
            if (enable)
            {
                if (!isEnabled)
                {
                    return mBluetoothAdapter.Enable();
                }
            }
            else
            {
                if (isEnabled)
                {
                    return mBluetoothAdapter.Disable();
                }
            }
            return true;
        }

        /// <summary>
        /// Unregisters from the context saved by Init rather than the current activity, then drops
        /// both references so the receiver and activity are no longer held by this object.
        /// </summary>
        public void Destroy()
        {
            receiverContext.UnregisterReceiver(receiver);
            receiver = null;
            receiverContext = null;
        }

        /// <summary>
        /// Linear scan comparing Ids with Equals, so two devices count as the same when their Id
        /// strings are equal, whatever their names or native objects.
        /// </summary>
        private bool AlreadyAdded(IBluetoothDevice device)
        {
            foreach (IBluetoothDevice d in Devices)
            {
                if (d.Id.Equals(device.Id))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Called by the receiver for each named device it sees. A device whose Id is already
        /// listed is ignored and raises no callback, so the same device found by both the found and
        /// the UUID broadcast is reported once.
        /// </summary>
        public void Add(IBluetoothDevice device)
        {
            if (!AlreadyAdded(device))
            {
                Devices.Add(device);
                // The listener receives the shared list itself, not a copy, so it sees later
                // additions and must not rely on the list staying unchanged.
                OnDeviceDiscoveried?.Invoke(Devices);
            }
        }

        /// <summary>
        /// Returns the adapter's result, which only says whether discovery was started; the start,
        /// found and finish events arrive later through the receiver.
        /// </summary>
        public bool StartDiscovery()
        {
            BluetoothAdapter mBluetoothAdapter = BluetoothAdapter.DefaultAdapter;
            return mBluetoothAdapter.StartDiscovery();
        }

        /// <summary>
        /// The three listener delegates set by Init; each is invoked with a null check, so calls
        /// made before Init do nothing.
        /// </summary>
        private OnStartDiscovering OnStartDiscovering;

        private OnDeviceDiscoveried OnDeviceDiscoveried;

        private OnFinishDiscovering OnFinishDiscovering;

        /// <summary>
        /// Raised by the receiver when the adapter broadcasts that discovery has started.
        /// </summary>
        public void NotifyStartDiscovering()
        {
            this.OnStartDiscovering?.Invoke();
        }

        /// <summary>
        /// Raised by the receiver after it has requested SDP UUID fetches for the unnamed devices,
        /// so the finish callback can come before any of those devices are reported through the
        /// UUID broadcast.
        /// </summary>
        public void NotifyFinishDiscovering()
        {
            this.OnFinishDiscovering?.Invoke();
        }

        /// <summary>
        /// CancelDiscovery's result is returned as is; the receiver still gets the finished
        /// broadcast and raises the finish callback.
        /// </summary>
        public bool StopDiscovery()
        {
            BluetoothAdapter mBluetoothAdapter = BluetoothAdapter.DefaultAdapter;
            return mBluetoothAdapter.CancelDiscovery();
        }

        /// <summary>
        /// Connects to the device whose Id holds its Bluetooth address and returns the socket's
        /// input stream, or null on failure. A first attempt uses CreateRfcommSocketToServiceRecord
        /// with the UUID in SERIAL_UUID. If that connect throws Java.IO.IOException, the socket is
        /// disposed and a second one is made through the createRfcommSocket method looked up by
        /// reflection. Any other exception, or a failure of the second attempt, reaches the outer
        /// catch, which disposes and clears the socket.
        /// </summary>
        public async Task<Stream> StartConnection(IBluetoothDevice device)
        {
            try
            {
                string btAddress = device.Id;
                var adapter = BluetoothAdapter.DefaultAdapter;
                // GetRemoteDevice takes the address string from device.Id; an address it rejects
                // throws, which the outer catch turns into a null result.
                BluetoothDevice bt = BluetoothAdapter.DefaultAdapter.GetRemoteDevice(btAddress);
                UUID SERIAL_UUID = UUID.FromString(@"00001101-0000-1000-8000-00805F9B34FB");
                // Stored in the field before connecting, so the catch blocks can dispose it and
                // StopConnection can reach it afterwards.
                socket = bt.CreateRfcommSocketToServiceRecord(SERIAL_UUID);
                try
                {
                    await socket.ConnectAsync();
                }
                catch (Java.IO.IOException e)
                {
                    Logger.Logger_Error(e);
                    // The failed socket is disposed before socket is overwritten, so it is not
                    // left open once the field points at the replacement.
                    socket?.Dispose();
                    // Looks up a createRfcommSocket method taking one int on the device's Java
                    // class and calls it with 1 as the argument.
                    Method m = bt.Class.GetMethod("createRfcommSocket", new Java.Lang.Class[] { Java.Lang.Integer.Type });
                    // The as cast gives null when the reflective call returns something other than
                    // a BluetoothSocket, which the next check turns into a null result with socket
                    // also null.
                    socket = m.Invoke(bt, new Java.Lang.Object[] { 1 }) as BluetoothSocket;
                    if (socket == null)
                        return null;
                    // Only Java.IO.IOException is caught around the first connect, so an exception
                    // here is not retried and goes to the outer catch.
                    await socket.ConnectAsync();
                }
                // Only the input stream is handed out; the socket stays in the field so that
                // StopConnection can close it and InConnected can report its state.
                Stream inputStream = socket.InputStream;
                return inputStream;
            }
            catch (Exception e)
            {
                Logger.Logger_Error(e);
                // Covers every failure path, including a null device or address lookup errors,
                // leaving socket null so that InConnected returns false afterwards.
                socket?.Dispose();
                socket = null;
                return null;
            }
        }

        /// <summary>
        /// Closes and disposes the current socket, if any, and clears the field; calling it with no
        /// connection, or twice, does nothing further.
        /// </summary>
        public void StopConnection()
        {
            socket?.Close();
            socket?.Dispose();
            socket = null;
        }

        /// <summary>
        /// False both when no socket exists and when a socket exists but its IsConnected flag is
        /// false.
        /// </summary>
        public bool InConnected()
        {
            return socket != null && socket.IsConnected;
        }

        /// <summary>
        /// Only State.On counts, so an adapter that is turning on or turning off reports false.
        /// </summary>
        public bool IsBluetoothOn()
        {
            return BluetoothAdapter.DefaultAdapter.State == State.On;
        }
    }

    /// <summary>
    /// Turns the four broadcasts registered by Init into calls on the handler. It keeps found
    /// devices that have no name until discovery finishes and then requests an SDP UUID fetch for
    /// each; the later UUID broadcast gives them another chance to be reported once a name is
    /// known.
    /// </summary>
    public class BluetoothBroadcastReceiver : BroadcastReceiver
    {
        private readonly BluetoothHandleForAndroid handler;
        private ILogger Logger = LoggerFactory.GetLogger(typeof(BluetoothBroadcastReceiver));
        /// <summary>
        /// Unnamed devices from the current scan keyed by address, so a device found more than once
        /// is stored once; cleared when discovery starts.
        /// </summary>
        private Dictionary<string, BluetoothDevice> bluetoothDevices = new Dictionary<string, BluetoothDevice>();
        /// <summary>
        /// Snapshot of the unnamed devices taken when discovery finishes; replaced on each finish.
        /// </summary>
        private List<BluetoothDevice> DeviceList = new List<BluetoothDevice>();

        public BluetoothBroadcastReceiver(BluetoothHandleForAndroid handle)
        {
            handler = handle;
        }

        /// <summary>
        /// Each branch matches one action; any other action falls through every test and is
        /// ignored.
        /// </summary>
        public override void OnReceive(Context context, Intent intent)
        {
            string action = intent.Action;

            if (BluetoothAdapter.ActionDiscoveryStarted.Equals(action))
            {
                // Clearing at start keeps the SDP fetches at the end limited to devices seen
                // during this scan.
                bluetoothDevices.Clear();
                handler.NotifyStartDiscovering();
            }
            else
            if (BluetoothAdapter.ActionDiscoveryFinished.Equals(action))
            {
                // Copies the dictionary values before iterating, so the SDP requests run over a
                // fixed list.
                DeviceList = bluetoothDevices.Values.ToList();
                if (DeviceList.Count > 0)
                {
                    foreach (var item in DeviceList)
                    {
                        // Requests the device's UUIDs over SDP; the outcome arrives later as a
                        // UUID broadcast handled below, and the boolean returned here is only
                        // logged.
                        var result = item.FetchUuidsWithSdp();
                        Logger.Logger_Debug($"device {item.Address} FetchUuidsWithSdp {result}");
                    }
                }
                // Called after the SDP requests are issued, not after their results arrive.
                handler.NotifyFinishDiscovering();
            }
            else
            if (BluetoothDevice.ActionFound.Equals(action))
            {
                // The found broadcast carries the device in its ExtraDevice extra.
                BluetoothDevice device = (BluetoothDevice)intent.GetParcelableExtra(BluetoothDevice.ExtraDevice);
                // A device with a null or empty name is held back instead of being reported,
                // because the callback list is only given named devices.
                if (string.IsNullOrEmpty(device.Name))
                {
                    // The ContainsKey check keeps Add from throwing when the same address is found
                    // again in one scan.
                    if (!bluetoothDevices.ContainsKey(device.Address))
                    {
                        bluetoothDevices.Add(device.Address, device);
                    }
                }
                else
                {
                    // A named device is wrapped with its address as Id, so Add's duplicate check
                    // works per address.
                    IBluetoothDevice btDevice = new IBluetoothDevice
                    {
                        Id = device.Address,
                        Name = device.Name,
                        NativeDevice = device
                    };
                    handler.Add(btDevice);
                }
            }
            else
            if (BluetoothDevice.ActionUuid.Equals(action))
            {
                // The UUID broadcast carries the device and its UUID array, which can be null.
                BluetoothDevice device = (BluetoothDevice)intent.GetParcelableExtra(BluetoothDevice.ExtraDevice);
                Android.OS.IParcelable[] uuidExtra = intent.GetParcelableArrayExtra(BluetoothDevice.ExtraUuid);
                if (uuidExtra != null)
                {
                    foreach (Android.OS.IParcelable uuid in uuidExtra)
                    {
                        // Each UUID is logged through GattHelper.Explain, which appends a label
                        // when the UUID string is in its table.
                        Android.Util.Log.Debug("uuidExtra:", GattHelper.Explain(uuid.ToString()));
                    }
                }

                // A device that now has a name is reported, whether or not it was held back as
                // unnamed; Add skips it if its address is already listed.
                if (!string.IsNullOrEmpty(device.Name))
                {
                    IBluetoothDevice btDevice = new IBluetoothDevice
                    {
                        Id = device.Address,
                        Name = device.Name,
                        NativeDevice = device
                    };
                    handler.Add(btDevice);
                }
            }
        }
    }

    /// <summary>
    /// Static lookup from lowercase UUID strings to readable labels, used only to make UUID debug
    /// output easier to read.
    /// </summary>
    public class GattHelper
    {
        /// <summary>
        /// Filled once by the static constructor and only read afterwards; every key is stored in
        /// lowercase, which Explain depends on.
        /// </summary>
        private static Dictionary<string, string> attributes;

        /// <summary>
        /// Runs before the first use of Explain. Add throws on a repeated key, so every entry here
        /// must have a different UUID string.
        /// </summary>
        static GattHelper()
        {
            attributes = new Dictionary<string, string>();
            attributes.Add("00002a00-0000-1000-8000-00805f9b34fb", "Device Name");
            attributes.Add("00002a01-0000-1000-8000-00805f9b34fb", "Appearance");
            attributes.Add("00002a02-0000-1000-8000-00805f9b34fb", "Peripheral Privacy Flag");
            attributes.Add("00002a03-0000-1000-8000-00805f9b34fb", "Reconnection Address");
            attributes.Add("00002a04-0000-1000-8000-00805f9b34fb", "Peripheral Preferred Connection Parameters");
            attributes.Add("00002a05-0000-1000-8000-00805f9b34fb", "Service Changed");
            attributes.Add("00002a06-0000-1000-8000-00805f9b34fb", "Alert Level");
            attributes.Add("00002a07-0000-1000-8000-00805f9b34fb", "Tx Power Level");
            attributes.Add("00002a08-0000-1000-8000-00805f9b34fb", "Date Time");
            attributes.Add("00002a09-0000-1000-8000-00805f9b34fb", "Day of Week");
            attributes.Add("00002a0a-0000-1000-8000-00805f9b34fb", "Day Date Time");
            attributes.Add("00002a0b-0000-1000-8000-00805f9b34fb", "Exact Time 100");
            attributes.Add("00002a0c-0000-1000-8000-00805f9b34fb", "Exact Time 256");
            attributes.Add("00002a0d-0000-1000-8000-00805f9b34fb", "DST Offset");
            attributes.Add("00002a0e-0000-1000-8000-00805f9b34fb", "Time Zone");
            attributes.Add("00002a0f-0000-1000-8000-00805f9b34fb", "Local Time Information");
            attributes.Add("00002a10-0000-1000-8000-00805f9b34fb", "Secondary Time Zone");
            attributes.Add("00002a11-0000-1000-8000-00805f9b34fb", "Time with DST");
            attributes.Add("00002a12-0000-1000-8000-00805f9b34fb", "Time Accuracy");
            attributes.Add("00002a13-0000-1000-8000-00805f9b34fb", "Time Source");
            attributes.Add("00002a14-0000-1000-8000-00805f9b34fb", "Reference Time Information");
            attributes.Add("00002a15-0000-1000-8000-00805f9b34fb", "Time Broadcast");
            attributes.Add("00002a16-0000-1000-8000-00805f9b34fb", "Time Update Control Point");
            attributes.Add("00002a17-0000-1000-8000-00805f9b34fb", "Time Update State");
            attributes.Add("00002a18-0000-1000-8000-00805f9b34fb", "Glucose Measurement");
            attributes.Add("00002a19-0000-1000-8000-00805f9b34fb", "Battery Level");
            attributes.Add("00002a1a-0000-1000-8000-00805f9b34fb", "Battery Power State");
            attributes.Add("00002a1b-0000-1000-8000-00805f9b34fb", "Battery Level State");
            attributes.Add("00002a1c-0000-1000-8000-00805f9b34fb", "Temperature Measurement");
            attributes.Add("00002a1d-0000-1000-8000-00805f9b34fb", "Temperature Type");
            attributes.Add("00002a1e-0000-1000-8000-00805f9b34fb", "Intermediate Temperature");
            attributes.Add("00002a1f-0000-1000-8000-00805f9b34fb", "Temperature Celsius");
            attributes.Add("00002a20-0000-1000-8000-00805f9b34fb", "Temperature Fahrenheit");
            attributes.Add("00002a21-0000-1000-8000-00805f9b34fb", "Measurement Interval");
            attributes.Add("00002a22-0000-1000-8000-00805f9b34fb", "Boot Keyboard Input Report");
            attributes.Add("00002a23-0000-1000-8000-00805f9b34fb", "System ID");
            attributes.Add("00002a24-0000-1000-8000-00805f9b34fb", "Model Number String");
            attributes.Add("00002a25-0000-1000-8000-00805f9b34fb", "Serial Number String");
            attributes.Add("00002a26-0000-1000-8000-00805f9b34fb", "Firmware Revision String");
            attributes.Add("00002a27-0000-1000-8000-00805f9b34fb", "Hardware Revision String");
            attributes.Add("00002a28-0000-1000-8000-00805f9b34fb", "Software Revision String");
            attributes.Add("00002a29-0000-1000-8000-00805f9b34fb", "Manufacturer Name String");
            attributes.Add("00002a2a-0000-1000-8000-00805f9b34fb", "IEEE 11073-20601 Regulatory Certification Data List");
            attributes.Add("00002a2b-0000-1000-8000-00805f9b34fb", "Current Time");
            attributes.Add("00002a2c-0000-1000-8000-00805f9b34fb", "Magnetic Declination");
            attributes.Add("00002a2f-0000-1000-8000-00805f9b34fb", "Position 2D");
            attributes.Add("00002a30-0000-1000-8000-00805f9b34fb", "Position 3D");
            attributes.Add("00002a31-0000-1000-8000-00805f9b34fb", "Scan Refresh");
            attributes.Add("00002a32-0000-1000-8000-00805f9b34fb", "Boot Keyboard Output Report");
            attributes.Add("00002a33-0000-1000-8000-00805f9b34fb", "Boot Mouse Input Report");
            attributes.Add("00002a34-0000-1000-8000-00805f9b34fb", "Glucose Measurement Context");
            attributes.Add("00002a35-0000-1000-8000-00805f9b34fb", "Blood Pressure Measurement");
            attributes.Add("00002a36-0000-1000-8000-00805f9b34fb", "Intermediate Cuff Pressure");
            attributes.Add("00002a37-0000-1000-8000-00805f9b34fb", "Heart Rate Measurement");
            attributes.Add("00002a38-0000-1000-8000-00805f9b34fb", "Body Sensor Location");
            attributes.Add("00002a39-0000-1000-8000-00805f9b34fb", "Heart Rate Control Point");
            attributes.Add("00002a3a-0000-1000-8000-00805f9b34fb", "Removable");
            attributes.Add("00002a3b-0000-1000-8000-00805f9b34fb", "Service Required");
            attributes.Add("00002a3c-0000-1000-8000-00805f9b34fb", "Scientific Temperature Celsius");
            attributes.Add("00002a3d-0000-1000-8000-00805f9b34fb", "String");
            attributes.Add("00002a3e-0000-1000-8000-00805f9b34fb", "Network Availability");
            attributes.Add("00002a3f-0000-1000-8000-00805f9b34fb", "Alert Status");
            attributes.Add("00002a40-0000-1000-8000-00805f9b34fb", "Ringer Control point");
            attributes.Add("00002a41-0000-1000-8000-00805f9b34fb", "Ringer Setting");
            attributes.Add("00002a42-0000-1000-8000-00805f9b34fb", "Alert Category ID Bit Mask");
            attributes.Add("00002a43-0000-1000-8000-00805f9b34fb", "Alert Category ID");
            attributes.Add("00002a44-0000-1000-8000-00805f9b34fb", "Alert Notification Control Point");
            attributes.Add("00002a45-0000-1000-8000-00805f9b34fb", "Unread Alert Status");
            attributes.Add("00002a46-0000-1000-8000-00805f9b34fb", "New Alert");
            attributes.Add("00002a47-0000-1000-8000-00805f9b34fb", "Supported New Alert Category");
            attributes.Add("00002a48-0000-1000-8000-00805f9b34fb", "Supported Unread Alert Category");
            attributes.Add("00002a49-0000-1000-8000-00805f9b34fb", "Blood Pressure Feature");
            attributes.Add("00002a4a-0000-1000-8000-00805f9b34fb", "HID Information");
            attributes.Add("00002a4b-0000-1000-8000-00805f9b34fb", "Report Map");
            attributes.Add("00002a4c-0000-1000-8000-00805f9b34fb", "HID Control Point");
            attributes.Add("00002a4d-0000-1000-8000-00805f9b34fb", "Report");
            attributes.Add("00002a4e-0000-1000-8000-00805f9b34fb", "Protocol Mode");
            attributes.Add("00002a4f-0000-1000-8000-00805f9b34fb", "Scan Interval Window");
            attributes.Add("00002a50-0000-1000-8000-00805f9b34fb", "PnP ID");
            attributes.Add("00002a51-0000-1000-8000-00805f9b34fb", "Glucose Feature");
            attributes.Add("00002a52-0000-1000-8000-00805f9b34fb", "Record Access Control Point");
            attributes.Add("00002a53-0000-1000-8000-00805f9b34fb", "RSC Measurement");
            attributes.Add("00002a54-0000-1000-8000-00805f9b34fb", "RSC Feature");
            attributes.Add("00002a55-0000-1000-8000-00805f9b34fb", "SC Control Point");
            attributes.Add("00002a56-0000-1000-8000-00805f9b34fb", "Digital");
            attributes.Add("00002a57-0000-1000-8000-00805f9b34fb", "Digital Output");
            attributes.Add("00002a58-0000-1000-8000-00805f9b34fb", "Analog");
            attributes.Add("00002a59-0000-1000-8000-00805f9b34fb", "Analog Output");
            attributes.Add("00002a5a-0000-1000-8000-00805f9b34fb", "Aggregate");
            attributes.Add("00002a5b-0000-1000-8000-00805f9b34fb", "CSC Measurement");
            attributes.Add("00002a5c-0000-1000-8000-00805f9b34fb", "CSC Feature");
            attributes.Add("00002a5d-0000-1000-8000-00805f9b34fb", "Sensor Location");
            attributes.Add("00002a5e-0000-1000-8000-00805f9b34fb", "PLX Spot-Check Measurement");
            attributes.Add("00002a5f-0000-1000-8000-00805f9b34fb", "PLX Continuous Measurement Characteristic");
            attributes.Add("00002a60-0000-1000-8000-00805f9b34fb", "PLX Features");
            attributes.Add("00002a62-0000-1000-8000-00805f9b34fb", "Pulse Oximetry Control Point");
            attributes.Add("00002a63-0000-1000-8000-00805f9b34fb", "Cycling Power Measurement");
            attributes.Add("00002a64-0000-1000-8000-00805f9b34fb", "Cycling Power Vector");
            attributes.Add("00002a65-0000-1000-8000-00805f9b34fb", "Cycling Power Feature");
            attributes.Add("00002a66-0000-1000-8000-00805f9b34fb", "Cycling Power Control Point");
            attributes.Add("00002a67-0000-1000-8000-00805f9b34fb", "Location and Speed Characteristic");
            attributes.Add("00002a68-0000-1000-8000-00805f9b34fb", "Navigation");
            attributes.Add("00002a69-0000-1000-8000-00805f9b34fb", "Position Quality");
            attributes.Add("00002a6a-0000-1000-8000-00805f9b34fb", "LN Feature");
            attributes.Add("00002a6b-0000-1000-8000-00805f9b34fb", "LN Control Point");
            attributes.Add("00002a6c-0000-1000-8000-00805f9b34fb", "Elevation");
            attributes.Add("00002a6d-0000-1000-8000-00805f9b34fb", "Pressure");
            attributes.Add("00002a6e-0000-1000-8000-00805f9b34fb", "Temperature");
            attributes.Add("00002a6f-0000-1000-8000-00805f9b34fb", "Humidity");
            attributes.Add("00002a70-0000-1000-8000-00805f9b34fb", "True Wind Speed");
            attributes.Add("00002a71-0000-1000-8000-00805f9b34fb", "True Wind Direction");
            attributes.Add("00002a72-0000-1000-8000-00805f9b34fb", "Apparent Wind Speed");
            attributes.Add("00002a73-0000-1000-8000-00805f9b34fb", "Apparent Wind Direction");
            attributes.Add("00002a74-0000-1000-8000-00805f9b34fb", "Gust Factor");
            attributes.Add("00002a75-0000-1000-8000-00805f9b34fb", "Pollen Concentration");
            attributes.Add("00002a76-0000-1000-8000-00805f9b34fb", "UV Index");
            attributes.Add("00002a77-0000-1000-8000-00805f9b34fb", "Irradiance");
            attributes.Add("00002a78-0000-1000-8000-00805f9b34fb", "Rainfall");
            attributes.Add("00002a79-0000-1000-8000-00805f9b34fb", "Wind Chill");
            attributes.Add("00002a7a-0000-1000-8000-00805f9b34fb", "Heat Index");
            attributes.Add("00002a7b-0000-1000-8000-00805f9b34fb", "Dew Point");
            attributes.Add("00002a7d-0000-1000-8000-00805f9b34fb", "Descriptor Value Changed");
            attributes.Add("00002a7e-0000-1000-8000-00805f9b34fb", "Aerobic Heart Rate Lower Limit");
            attributes.Add("00002a7f-0000-1000-8000-00805f9b34fb", "Aerobic Threshold");
            attributes.Add("00002a80-0000-1000-8000-00805f9b34fb", "Age");
            attributes.Add("00002a81-0000-1000-8000-00805f9b34fb", "Anaerobic Heart Rate Lower Limit");
            attributes.Add("00002a82-0000-1000-8000-00805f9b34fb", "Anaerobic Heart Rate Upper Limit");
            attributes.Add("00002a83-0000-1000-8000-00805f9b34fb", "Anaerobic Threshold");
            attributes.Add("00002a84-0000-1000-8000-00805f9b34fb", "Aerobic Heart Rate Upper Limit");
            attributes.Add("00002a85-0000-1000-8000-00805f9b34fb", "Date of Birth");
            attributes.Add("00002a86-0000-1000-8000-00805f9b34fb", "Date of Threshold Assessment");
            attributes.Add("00002a87-0000-1000-8000-00805f9b34fb", "Email Address");
            attributes.Add("00002a88-0000-1000-8000-00805f9b34fb", "Fat Burn Heart Rate Lower Limit");
            attributes.Add("00002a89-0000-1000-8000-00805f9b34fb", "Fat Burn Heart Rate Upper Limit");
            attributes.Add("00002a8a-0000-1000-8000-00805f9b34fb", "First Name");
            attributes.Add("00002a8b-0000-1000-8000-00805f9b34fb", "Five Zone Heart Rate Limits");
            attributes.Add("00002a8c-0000-1000-8000-00805f9b34fb", "Gender");
            attributes.Add("00002a8d-0000-1000-8000-00805f9b34fb", "Heart Rate Max");
            attributes.Add("00002a8e-0000-1000-8000-00805f9b34fb", "Height");
            attributes.Add("00002a8f-0000-1000-8000-00805f9b34fb", "Hip Circumference");
            attributes.Add("00002a90-0000-1000-8000-00805f9b34fb", "Last Name");
            attributes.Add("00002a91-0000-1000-8000-00805f9b34fb", "Maximum Recommended Heart Rate");
            attributes.Add("00002a92-0000-1000-8000-00805f9b34fb", "Resting Heart Rate");
            attributes.Add("00002a93-0000-1000-8000-00805f9b34fb", "Sport Type for Aerobic and Anaerobic Thresholds");
            attributes.Add("00002a94-0000-1000-8000-00805f9b34fb", "Three Zone Heart Rate Limits");
            attributes.Add("00002a95-0000-1000-8000-00805f9b34fb", "Two Zone Heart Rate Limit");
            attributes.Add("00002a96-0000-1000-8000-00805f9b34fb", "VO2 Max");
            attributes.Add("00002a97-0000-1000-8000-00805f9b34fb", "Waist Circumference");
            attributes.Add("00002a98-0000-1000-8000-00805f9b34fb", "Weight");
            attributes.Add("00002a99-0000-1000-8000-00805f9b34fb", "Database Change Increment");
            attributes.Add("00002a9a-0000-1000-8000-00805f9b34fb", "User Index");
            attributes.Add("00002a9b-0000-1000-8000-00805f9b34fb", "Body Composition Feature");
            attributes.Add("00002a9c-0000-1000-8000-00805f9b34fb", "Body Composition Measurement");
            attributes.Add("00002a9d-0000-1000-8000-00805f9b34fb", "Weight Measurement");
            attributes.Add("00002a9e-0000-1000-8000-00805f9b34fb", "Weight Scale Feature");
            attributes.Add("00002a9f-0000-1000-8000-00805f9b34fb", "User Control Point");
            attributes.Add("00002aa0-0000-1000-8000-00805f9b34fb", "Magnetic Flux Density - 2D");
            attributes.Add("00002aa1-0000-1000-8000-00805f9b34fb", "Magnetic Flux Density - 3D");
            attributes.Add("00002aa2-0000-1000-8000-00805f9b34fb", "Language");
            attributes.Add("00002aa3-0000-1000-8000-00805f9b34fb", "Barometric Pressure Trend");
            attributes.Add("00002aa4-0000-1000-8000-00805f9b34fb", "Bond Management Control Point");
            attributes.Add("00002aa5-0000-1000-8000-00805f9b34fb", "Bond Management Features");
            attributes.Add("00002aa6-0000-1000-8000-00805f9b34fb", "Central Address Resolution");
            attributes.Add("00002aa7-0000-1000-8000-00805f9b34fb", "CGM Measurement");
            attributes.Add("00002aa8-0000-1000-8000-00805f9b34fb", "CGM Feature");
            attributes.Add("00002aa9-0000-1000-8000-00805f9b34fb", "CGM Status");
            attributes.Add("00002aaa-0000-1000-8000-00805f9b34fb", "CGM Session Start Time");
            attributes.Add("00002aab-0000-1000-8000-00805f9b34fb", "CGM Session Run Time");
            attributes.Add("00002aac-0000-1000-8000-00805f9b34fb", "CGM Specific Ops Control Point");
            attributes.Add("00002aad-0000-1000-8000-00805f9b34fb", "Indoor Positioning Configuration");
            attributes.Add("00002aae-0000-1000-8000-00805f9b34fb", "Latitude");
            attributes.Add("00002aaf-0000-1000-8000-00805f9b34fb", "Longitude");
            attributes.Add("00002ab0-0000-1000-8000-00805f9b34fb", "Local North Coordinate");
            attributes.Add("00002ab1-0000-1000-8000-00805f9b34fb", "Local East Coordinate");
            attributes.Add("00002ab2-0000-1000-8000-00805f9b34fb", "Floor Number");
            attributes.Add("00002ab3-0000-1000-8000-00805f9b34fb", "Altitude");
            attributes.Add("00002ab4-0000-1000-8000-00805f9b34fb", "Uncertainty");
            attributes.Add("00002ab5-0000-1000-8000-00805f9b34fb", "Location Name");
            attributes.Add("00002ab6-0000-1000-8000-00805f9b34fb", "URI");
            attributes.Add("00002ab7-0000-1000-8000-00805f9b34fb", "HTTP Headers");
            attributes.Add("00002ab8-0000-1000-8000-00805f9b34fb", "HTTP Status Code");
            attributes.Add("00002ab9-0000-1000-8000-00805f9b34fb", "HTTP Entity Body");
            attributes.Add("00002aba-0000-1000-8000-00805f9b34fb", "HTTP Control Point");
            attributes.Add("00002abb-0000-1000-8000-00805f9b34fb", "HTTPS Security");
            attributes.Add("00002abc-0000-1000-8000-00805f9b34fb", "TDS Control Point");
            attributes.Add("00002abd-0000-1000-8000-00805f9b34fb", "OTS Feature");
            attributes.Add("00002abe-0000-1000-8000-00805f9b34fb", "Object Name");
            attributes.Add("00002abf-0000-1000-8000-00805f9b34fb", "Object Type");
            attributes.Add("00002ac0-0000-1000-8000-00805f9b34fb", "Object Size");
            attributes.Add("00002ac1-0000-1000-8000-00805f9b34fb", "Object First-Created");
            attributes.Add("00002ac2-0000-1000-8000-00805f9b34fb", "Object Last-Modified");
            attributes.Add("00002ac3-0000-1000-8000-00805f9b34fb", "Object ID");
            attributes.Add("00002ac4-0000-1000-8000-00805f9b34fb", "Object Properties");
            attributes.Add("00002ac5-0000-1000-8000-00805f9b34fb", "Object Action Control Point");
            attributes.Add("00002ac6-0000-1000-8000-00805f9b34fb", "Object List Control Point");
            attributes.Add("00002ac7-0000-1000-8000-00805f9b34fb", "Object List Filter");
            attributes.Add("00002ac8-0000-1000-8000-00805f9b34fb", "Object Changed");
            attributes.Add("00002ac9-0000-1000-8000-00805f9b34fb", "Resolvable Private Address Only");
            attributes.Add("00002acc-0000-1000-8000-00805f9b34fb", "Fitness Machine Feature");
            attributes.Add("00002acd-0000-1000-8000-00805f9b34fb", "Treadmill Data");
            attributes.Add("00002ace-0000-1000-8000-00805f9b34fb", "Cross Trainer Data");
            attributes.Add("00002acf-0000-1000-8000-00805f9b34fb", "Step Climber Data");
            attributes.Add("00002ad0-0000-1000-8000-00805f9b34fb", "Stair Climber Data");
            attributes.Add("00002ad1-0000-1000-8000-00805f9b34fb", "Rower Data");
            attributes.Add("00002ad2-0000-1000-8000-00805f9b34fb", "Indoor Bike Data");
            attributes.Add("00002ad3-0000-1000-8000-00805f9b34fb", "Training Status");
            attributes.Add("00002ad4-0000-1000-8000-00805f9b34fb", "Supported Speed Range");
            attributes.Add("00002ad5-0000-1000-8000-00805f9b34fb", "Supported Inclination Range");
            attributes.Add("00002ad6-0000-1000-8000-00805f9b34fb", "Supported Resistance Level Range");
            attributes.Add("00002ad7-0000-1000-8000-00805f9b34fb", "Supported Heart Rate Range");
            attributes.Add("00002ad8-0000-1000-8000-00805f9b34fb", "Supported Power Range");
            attributes.Add("00002ad9-0000-1000-8000-00805f9b34fb", "Fitness Machine Control Point");
            attributes.Add("00002ada-0000-1000-8000-00805f9b34fb", "Fitness Machine Status");
            attributes.Add("00002aed-0000-1000-8000-00805f9b34fb", "Date UTC");
            attributes.Add("00002b1d-0000-1000-8000-00805f9b34fb", "RC Feature");
            attributes.Add("00002b1e-0000-1000-8000-00805f9b34fb", "RC Settings");
            attributes.Add("00002b1f-0000-1000-8000-00805f9b34fb", "Reconnection Configuration Control Point");
        }

        /// <summary>
        /// Returns the key unchanged when it is not in the table, otherwise the key followed by a
        /// space and its label. For example, "00002A19-0000-1000-8000-00805F9B34FB" is lowercased
        /// for the lookup and comes back as "00002A19-0000-1000-8000-00805F9B34FB Battery Level".
        /// </summary>
        public static string Explain(string key)
        {
            // A null or empty key is returned as is, before ToLower could throw on null.
            if (string.IsNullOrEmpty(key))
                return key;
            // Lowercasing lets uppercase UUID text match the lowercase keys, while the result
            // keeps the caller's original casing.
            var temp = key.ToLower();
            if (attributes.ContainsKey(temp))
            {
                return key + " " + attributes[temp];
            }
            else
            {
                return key;
            }
        }
    }
}
