namespace DalriRa.App.Utils
{
    /// <summary>
    /// Four components arrive in one call, and the argument order x, y, z, w must be kept.
    /// </summary>
    public delegate void OrientationSensorDelegate(float x, float y, float z, float w);
}
