/*
 * Plain data holder with no logic. AppNatureProxy.GetDeviceNature returns one, or null when there
 * is no platform service.
 */
namespace DalriRa.App.Utils
{
    /// <summary>
    /// 设备信息
    /// </summary>
    public class DeviceInfo
    {
        public float Density { get; set; }
        public double ScreenWidth { get; set; }
        public double ScreenHeight { get; set; }
        public string ID { get; set; }
        public string Model { get; set; }
        public string Platform { get; set; }
        public string Version { get; set; }
        public string VersionCode { get; set; }
        /// <summary>
        /// Battery and charging values are stored as strings; nothing here parses them.
        /// </summary>
        public string BatteryLevel { get; set; }
        public string ChargingStatus { get; set; }
        public string ChargingType { get; set; }
        public bool CompassFlag { get; set; }
    }
}
