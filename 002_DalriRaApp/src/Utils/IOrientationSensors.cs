/*
 * A single toggle method drives the orientation sensor, and each reading arrives through the
 * delegate as four floats x, y, z and w.
 */
namespace DalriRa.App.Utils
{
    public delegate void OrientationSensorDelegate(float x, float y, float z, float w);

    /// <summary>
    /// 方向传感器：传入监听则开始，传入 null 则停止
    /// </summary>
    public interface IOrientationSensors
    {
        void ToggleOrientationSensor(OrientationSensorDelegate listener);
    }
}
