namespace DeviceMotion.Plugin.Abstractions
{
  /// <summary>
  /// Representation of accelerometer, gyroscope and/or magnetometer sensor value
  /// </summary>
  public class MotionValue
  {
    /// <summary>
    /// Get or set the measurement value of the events fired by the platform, where applicable.
    /// </summary>
    public virtual double? Value
    {
      // Null where the platform gives no measurement. ToString then yields "Value = " with nothing
      // after it.
      get;
      set;
    }

    /// <summary>
    /// Returns the value in the format: Value = {0}
    /// </summary>
    /// <returns>A <see cref="System.String"/> that represents the current motion value.</returns>
    public override string ToString()
    {
      return string.Format("Value = {0}", Value);
    }
  }
}
