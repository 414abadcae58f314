/*
 * Abstracts motion sensors: callers Start a sensor type with a delay, readings arrive through
 * SensorValueChanged, and Stop ends them. IsActive reports whether a type is running, and Dispose
 * comes from IDisposable.
 */
using System;

namespace DeviceMotion.Plugin.Abstractions
{
    public interface IDeviceMotion : IDisposable
    {
        event SensorValueChangedEventHandler SensorValueChanged;

        void Start(MotionSensorType sensorType,
            MotionSensorDelay interval = MotionSensorDelay.Default);

        void Stop(MotionSensorType sensorType);

        bool IsActive(MotionSensorType sensorType);
    }

    public enum MotionSensorDelay
    {
        Fastest = 0,

        Game = 20,

        Ui = 60,

        /// <summary>
        /// Start falls back to this value when no interval argument is passed.
        /// </summary>
        Default = 200
    }

    public enum MotionSensorType
    {
        DeviceMotion,
        Accelerometer,
        Gyroscope,
        Magnetometer,
        Compass
    }

    public enum MotionSensorValueType
    {
        Single,
        Vector,
    }

    public delegate void SensorValueChangedEventHandler(object sender, SensorValueChangedEventArgs e);
}
