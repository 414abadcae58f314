// Stand-in for the Android side of Plugin.Battery: the stand-in phone runs on mains power, fully charged.
namespace Plugin.Battery.Abstractions
{
    public enum BatteryStatus { Charging, Discharging, Full, NotCharging, Unknown }

    public enum PowerSource { Battery, Ac, Usb, Wireless, Other }
}

namespace Plugin.Battery
{
    using Plugin.Battery.Abstractions;

    public partial class CrossBattery
    {
        public static CrossBattery Current { get; } = new CrossBattery();

        public int RemainingChargePercent => 100;

        public BatteryStatus Status => BatteryStatus.Full;

        public PowerSource PowerSource => PowerSource.Ac;
    }
}
