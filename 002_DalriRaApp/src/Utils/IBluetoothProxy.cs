/*
 * Wraps platform Bluetooth. Init registers three discovery callbacks, StartDiscovery and
 * StopDiscovery bracket a scan reported through those callbacks, and StartConnection returns a
 * Stream to a chosen device that StopConnection later closes.
 */
using System;
using System.IO;
using System.Threading.Tasks;

namespace DalriRa.App.Utils
{
    public interface IBluetoothProxy
    {
        bool IsBluetoothOn();
        void Init(OnStartDiscovering listener1, OnDeviceDiscoveried listener, OnFinishDiscovering listern3);
        bool SetBluetooth(bool enable);
        void Destroy();
        bool StartDiscovery();
        bool StopDiscovery();
        /// <param name="device">蓝牙设备</param>
        /// <returns>socket:连接成功，null:连接失败[设备不可用]，或超时等</returns>
        /// <exception cref="ArgumentNullException">参数为空</exception>
        Task<Stream> StartConnection(IBluetoothDevice device);
        void StopConnection();
        bool InConnected();
    }

    public delegate void OnStartDiscovering();
    /// <summary>
    /// Receives a whole list of devices per call, not one device at a time.
    /// </summary>
    public delegate void OnDeviceDiscoveried(System.Collections.Generic.List<IBluetoothDevice> list);
    public delegate void OnFinishDiscovering();

}
