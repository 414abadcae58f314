using System;

namespace DeviceMotion.Plugin.Abstractions
{
    /// <summary>
    /// Argument of SensorValueChanged; nothing in the app reads its members yet.
    /// </summary>
    public class SensorValueChangedEventArgs : EventArgs
    {
    }
}
