// Stand-in for the Android side of Xamarin.Essentials' orientation sensor: a plain stand-in of the
// phone's sensor, which reports no readings while it is monitored.
using System;
using System.Numerics;

namespace Xamarin.Essentials
{
    public enum SensorSpeed
    {
        Default = 0,
        UI = 1,
        Game = 2,
        Fastest = 3
    }

    public readonly partial struct OrientationSensorData
    {
        public OrientationSensorData(Quaternion orientation) { Orientation = orientation; }

        public Quaternion Orientation { get; }
    }

    public partial class OrientationSensorChangedEventArgs : EventArgs
    {
        public OrientationSensorChangedEventArgs(OrientationSensorData reading) { Reading = reading; }

        public OrientationSensorData Reading { get; }
    }

    public static partial class OrientationSensor
    {
        public static bool IsMonitoring { get; private set; }

        public static event EventHandler<OrientationSensorChangedEventArgs> ReadingChanged;

        public static void Start(SensorSpeed sensorSpeed)
        {
            if (IsMonitoring) throw new InvalidOperationException("Orientation sensor has already been started.");
            IsMonitoring = true;
        }

        public static void Stop() => IsMonitoring = false;
    }
}
