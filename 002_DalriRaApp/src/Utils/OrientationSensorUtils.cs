/*
 * Shared forwarder to the platform's IOrientationSensors, resolved from DependencyService when
 * GetInstance first creates the instance. ToggleOrientationSensor does nothing when no
 * implementation is registered.
 */
using Xamarin.Forms;

namespace DalriRa.App.Utils
{
    public class OrientationSensorUtils : IOrientationSensors
    {
        private IOrientationSensors service = DependencyService.Get<IOrientationSensors>();
        private OrientationSensorUtils() { }

        private static OrientationSensorUtils instance;
        public static OrientationSensorUtils GetInstance()
        {
            if (instance == null) instance = new OrientationSensorUtils();
            return instance;
        }

        public void ToggleOrientationSensor(OrientationSensorDelegate listener) { service?.ToggleOrientationSensor(listener); }
    }
}
