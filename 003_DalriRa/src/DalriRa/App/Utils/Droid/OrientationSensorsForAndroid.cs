using System;
using Xamarin.Essentials;

namespace DalriRa.App.Utils.Droid
{
    /// <summary>
    /// Hands each reading of the orientation sensor (a quaternion) to the listener; a null listener
    /// stops the sensor.
    /// </summary>
    public class OrientationSensorsForAndroid : IOrientationSensors
    {
        private OrientationSensorDelegate listener;

        public OrientationSensorsForAndroid()
        {
            OrientationSensor.ReadingChanged += (sender, e) =>
            {
                var q = e.Reading.Orientation;
                listener?.Invoke(q.X, q.Y, q.Z, q.W);
            };
        }

        public void ToggleOrientationSensor(OrientationSensorDelegate listener)
        {
            this.listener = listener;
            if (listener != null && !OrientationSensor.IsMonitoring)
                OrientationSensor.Start(SensorSpeed.UI);
            else if (listener == null && OrientationSensor.IsMonitoring)
                OrientationSensor.Stop();
        }
    }
}
