/*
 * Plain data holder. Json.NET skips NativeDevice, so it comes back null after a JSON round trip.
 */
using Newtonsoft.Json;

namespace DalriRa.App.Utils
{
    /// <summary>
    /// 蓝牙设备：Id 为设备地址，NativeDevice 为平台的设备对象（不序列化）
    /// </summary>
    public class IBluetoothDevice
    {
        public string Id { get; set; }
        public string Name { get; set; }

        [JsonIgnore]
        public object NativeDevice { get; set; }
    }
}
