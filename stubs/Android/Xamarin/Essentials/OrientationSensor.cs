// Stand-in for the Android side of Xamarin.Essentials' orientation sensor: the phone lies flat, turned to the
// heading last set (TurnTo); while monitored the sensor reports it again and again on the main thread, as a
// quaternion as Android's rotation vector gives it. Before a heading is set it reports nothing.
using System;
using System.Numerics;
using System.Threading;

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
            // a phone lying still reports its heading over and over: here every half second
            timer = new Timer(_ => Report(), null, 0, 500);
        }

        public static void Stop()
        {
            IsMonitoring = false;
            timer?.Dispose();
            timer = null;
        }

        static Timer timer;
        static object reading;

        /// <summary>Turns the phone to the heading, in degrees clockwise from north.</summary>
        public static void TurnTo(double degrees)
        {
            // a turn about the upward axis, counter-clockwise as seen from above, with w >= 0 as Android gives it
            var turn = ((degrees % 360) + 360) % 360;
            if (turn > 180) turn -= 360;
            var half = -turn * Math.PI / 360;
            reading = new Quaternion(0, 0, (float)Math.Sin(half), (float)Math.Cos(half));
            Report();
        }

        static void Report()
        {
            if (IsMonitoring && reading is Quaternion q)
                Android.App.Phone.Post(() =>
                {
                    if (IsMonitoring) ReadingChanged?.Invoke(null, new OrientationSensorChangedEventArgs(new OrientationSensorData(q)));
                });
        }
    }
}
