// Stand-in for Android.Hardware's sensors: a plain stand-in of the phone's sensors (accelerometer,
// magnetic field and orientation), which report no readings.
using System.Collections.Generic;

namespace Android.Hardware
{
    public enum SensorType
    {
        All = -1,
        Accelerometer = 1,
        MagneticField = 2,
        Orientation = 3,
        Gyroscope = 4
    }

    public partial class Sensor : Java.Lang.Object
    {
        public Sensor(SensorType type) { Type = type; }

        public SensorType Type { get; }
    }

    public partial class SensorManager : Java.Lang.Object
    {
        static readonly SensorType[] present = { SensorType.Accelerometer, SensorType.MagneticField, SensorType.Orientation };

        public IList<Sensor> GetSensorList(SensorType type)
        {
            var list = new List<Sensor>();
            foreach (var t in present)
                if (type == SensorType.All || type == t)
                    list.Add(new Sensor(t));
            return list;
        }
    }
}
