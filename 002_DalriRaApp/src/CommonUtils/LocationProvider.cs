/*
 * Reads position fixes from an external GNSS receiver over Bluetooth and hands them out as
 * GNSSLocation objects. One shared instance, from GetInstance, keeps the chosen device as JSON in
 * preferences. AutoConnect or Init opens a stream through IBluetoothProxy and wraps it in an
 * NmeaParser StreamDevice and a GnssMonitor, whose LocationChanged handler copies each fix into
 * private fields. Provide checks the connection on each call, tears everything down through
 * Destroy when the connection is lost, and otherwise passes the cached latitude and longitude
 * through CoordinateUtils.Gps84ConvertToGcj02.
 */
using System;

using Xamarin.Forms.CaltadexMap;
using NmeaParser;
using NmeaParser.Messages;
using NmeaParser.Gnss;
using System.IO;
using System.Threading.Tasks;
using Xamarin.Forms;
using DalriRa.App.Utils;
using Newtonsoft.Json;

namespace DalriRa.App.CommonUtils
{
    public class LocationProvider
    {
        private static LocationProvider Provider;

        /// <summary>
        /// Last fix, written by the LocationChanged handler and read by Provide and MockProvide;
        /// Destroy leaves these values in place.
        /// </summary>
        private double Latitude;
        private double Longitude;
        private double Altitude;
        private double Direction;
        private string Accuracy;

        /// <summary>
        /// 卫星数量
        /// </summary>
        private volatile int Satellites;

        /// <summary>
        /// 蓝牙连接代理
        /// </summary> 
        private readonly IBluetoothProxy BluetoothProxy;

        /// <summary>
        /// Created by Init and closed and cleared by Destroy; the monitor reads its messages from
        /// this device.
        /// </summary>
        private volatile NmeaDevice MessageDevice;
        private volatile GnssMonitor Monitor;
        /// <summary>
        /// Stored by SetupListener and always invoked with a null check, so each one may be null.
        /// </summary>
        private Action OnSetupProviderAction;
        private Action OnUnsetupProviderAction;
        private Action OnDeviceDisconnectedAction;

        /// <summary>
        /// Set only after Init gets a stream and cleared by Destroy. BluetoothDevice, by contrast,
        /// is the remembered device kept in preferences.
        /// </summary>
        private volatile IBluetoothDevice ConnectedDevice;
        private IBluetoothDevice BluetoothDevice;
        public IBluetoothDevice GetBluetoothDevice()
        {
            return BluetoothDevice;
        }
        /// <summary>
        /// The field is assigned only after serialising and saving both succeed; on any exception
        /// the saved entry and the field are cleared instead.
        /// </summary>
        public void SetBluetoothDevice(IBluetoothDevice value)
        {
            try
            {
                string json = JsonConvert.SerializeObject(value);
                SharedPreferencesProxy.GetInstance().SetFunc(json, "bluetoothDeviceIdentifier");
                BluetoothDevice = value;
            }
            catch (Exception)
            {
                ResetBluetoothDevice();
            }
        }
        public void ResetBluetoothDevice()
        {
            SharedPreferencesProxy.GetInstance().RemoveFunc("bluetoothDeviceIdentifier");
            BluetoothDevice = null;
        }
        /// <summary>
        /// Only Android counts a remembered device as in use; all other platforms get false.
        /// </summary>
        public bool IsDeivceInUse()
        {
            if (Device.RuntimePlatform == Device.Android)
            {
                return BluetoothDevice != null;
            }
            return false;
        }

        /// <summary>
        /// Holds the previous connection result, so the disconnect callback fires once on a change
        /// from connected to disconnected, not on every call.
        /// </summary>
        private bool IsConnectedToDevice = false;

        /// <summary>
        /// Private, so instances come only from GetInstance; a failed read or deserialisation
        /// clears the saved entry and leaves no remembered device.
        /// </summary>
        private LocationProvider()
        {
            BluetoothProxy = DependencyService.Get<IBluetoothProxy>();
            try
            {
                string json = SharedPreferencesProxy.GetInstance().GetFunc("bluetoothDeviceIdentifier");
                BluetoothDevice = Newtonsoft.Json.JsonConvert.DeserializeObject<IBluetoothDevice>(json);
            }
            catch (Exception)
            {
                ResetBluetoothDevice();
            }
        }

        /// <summary>
        /// Example: after Init the flag is true; if Bluetooth is switched off, the next call fires
        /// the disconnect callback and sets the flag false, and later calls return false without
        /// firing it again.
        /// </summary>
        public bool InConnection()
        {
            bool r = BluetoothProxy.IsBluetoothOn() && BluetoothProxy.InConnected();
            if (!r)
            {
                if (IsConnectedToDevice)
                {
                    OnDeviceDisconnectedAction?.Invoke();
                }
            }
            IsConnectedToDevice = r;
            return r;
        }
        /// <summary>
        /// Locking on the type makes concurrent first calls create a single instance.
        /// </summary>
        public static LocationProvider GetInstance()
        {
            lock (typeof(LocationProvider))
            {
                if (Provider == null)
                {
                    Provider = new LocationProvider();
                }
            }
            return Provider;
        }

        public void SetupListener(Action OnSetupProviderAction, Action OnUnsetupProviderAction, Action OnDeviceDisconnectedAction)
        {
            this.OnSetupProviderAction = OnSetupProviderAction;
            this.OnUnsetupProviderAction = OnUnsetupProviderAction;
            this.OnDeviceDisconnectedAction = OnDeviceDisconnectedAction;
        }

        /// <summary>
        /// Only invokes the setup callback; it opens no connection.
        /// </summary>
        public void SetupProvider()
        {
            OnSetupProviderAction?.Invoke();
        }

        public IBluetoothDevice GetConnectedDevice()
        {
            return ConnectedDevice;
        }

        /// <summary>
        /// Without a remembered device, neither begin nor end is called. Otherwise Init runs on a
        /// worker and any exception counts as failure. On the main thread, success invokes the
        /// setup callback, failure forgets the device, and end always receives the result.
        /// </summary>
        public void AutoConnect(Action begin, Action<bool> end)
        {
            if (BluetoothDevice != null)
            {
                begin?.Invoke();
                Task.Factory.StartNew(async () =>
                {
                    bool result;
                    try
                    {
                        result = await Init(BluetoothDevice);
                    }
                    catch (Exception)
                    {
                        result = false;
                    }
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        if (result)
                        {
                            SetupProvider();
                        }
                        else
                        {
                            ResetBluetoothDevice();
                        }
                        end?.Invoke(result);
                    });
                });
            }
        }

        /// <summary>
        /// A null stream returns false with no state changed.
        /// </summary>
        public async Task<bool> Init(IBluetoothDevice device)
        {
            Stream stream = await BluetoothProxy.StartConnection(device);
            if (stream == null)
            {
                return false;
            }
            ConnectedDevice = device;

            // Open the stream as a message device
            MessageDevice = new StreamDevice(stream);
            await MessageDevice.OpenAsync();

            // Create a GnssMonitor that uses the device
            Monitor = new GnssMonitor(MessageDevice);

            // Add an event listener to update our position variable
            Monitor.LocationChanged += (object sender, EventArgs e) =>
            {
                Latitude = Monitor.Latitude;
                Longitude = Monitor.Longitude;
                Altitude = Monitor.Altitude;
                // Horizontal then vertical error with three decimals, e.g. 1.2 and 2.5 give
                // "1.200,2.500" where '.' is the decimal separator.
                Accuracy = string.Format("{0:F3},{1:F3}", Monitor.HorizontalError, Monitor.VerticalError);
                Direction = Monitor.Course;
                Satellites = Monitor.SatellitesInView;
            };
            IsConnectedToDevice = true;
            return true;
        }

        /// <summary>
        /// Declared async void, so callers cannot await the teardown; the teardown callback runs
        /// before the device is closed and the Bluetooth link is stopped.
        /// </summary>
        public async void Destroy()
        {
            OnUnsetupProviderAction?.Invoke();
            // Close the device, which will close the monitor too.
            if (MessageDevice != null)
            {
                await MessageDevice.CloseAsync();
                MessageDevice = null;
            }

            // Close the bluetooth connection
            if (BluetoothProxy != null)
            {
                BluetoothProxy.StopConnection();
                ConnectedDevice = null;
            }
            IsConnectedToDevice = false;
            Monitor = null;
        }

        public GNSSLocation Provide()
        {
            if (InConnection())
            {

                // Both coordinates must be non-zero; a value of exactly 0, as before the first fix
                // arrives, gives null.
                if (!(Latitude == 0) && !(Longitude == 0))
                {
                    var result = new GNSSLocation()
                    {
                        Coordinate = CoordinateUtils.Gps84ConvertToGcj02(new Coordinate(Latitude, Longitude)),
                        Direction = Direction,
                        Accuracy = Accuracy,
                        Altitude = Altitude,
                        Satellites = Satellites,
                    };
                    return result;
                }
                else
                {
                    return null;
                }
            }
            else
            {
                // A lost connection causes a full teardown, so a new connection is needed before
                // more fixes arrive.
                Destroy();
                return null;
            }
        }

        public GNSSLocation MockProvide(LocationUpdatedEventArgs e)
        {
            if (e == null) return null;
            var coor = e.Coordinate;
            // Shifts each axis by 0.00005 degrees before conversion, e.g. 30.0, 120.0 becomes
            // 30.00005, 120.00005. Direction, altitude and satellites still come from the cached
            // receiver fields.
            var gcjCoor = CoordinateUtils.Gps84ConvertToGcj02(new Coordinate(coor.Latitude + 0.00005, coor.Longitude + 0.00005));

            var result = new GNSSLocation
            {
                Coordinate = gcjCoor,
                Direction = Direction,
                Accuracy = string.Format("{0:F3},{1:F3}", e.Accuracy, e.Accuracy),
                Altitude = Altitude,
                Satellites = Satellites,
            };

            return result;
        }
    }
}
