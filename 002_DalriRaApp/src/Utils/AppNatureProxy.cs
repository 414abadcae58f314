/*
 * Gives shared code one instance for calling the platform's IAppNature. The service is resolved
 * once from DependencyService, when the first GetInstance call creates the instance. Each method
 * forwards to it. When nothing is registered, methods fall back to 0, false or null, and void
 * calls do nothing, so callers need no null check.
 */
using Xamarin.Forms;

namespace DalriRa.App.Utils
{
    public class AppNatureProxy : IAppNature
    {
        private IAppNature service = DependencyService.Get<IAppNature>();
        private AppNatureProxy() { }

        private static AppNatureProxy instance;
        public static AppNatureProxy GetInstance()
        {
            if (instance == null) instance = new AppNatureProxy();
            return instance;
        }

        public double GetAppScreenWidth() { return service == null ? 0 : service.GetAppScreenWidth(); }

        public double GetAppScreenHeight() { return service == null ? 0 : service.GetAppScreenHeight(); }

        public AppInfo GetAppNature() { return service?.GetAppNature(); }

        public DeviceInfo GetDeviceNature() { return service?.GetDeviceNature(); }

        /// <summary>
        /// Returns false without a service, as every bool method here does.
        /// </summary>
        public bool GetDeviceCompassFlag() { return service != null && service.GetDeviceCompassFlag(); }

        public bool IsOpenGPS() { return service != null && service.IsOpenGPS(); }

        public double GetContentHeight() { return service == null ? 0 : service.GetContentHeight(); }

        public void ToastShow(string msg, bool longShow = false) { service?.ToastShow(msg, longShow); }

        public bool OnClickCopy(string msg) { return service != null && service.OnClickCopy(msg); }

        public bool IsAppForegrounded() { return service != null && service.IsAppForegrounded(); }

        public void SetKeyBoardAdjustResize(bool doAdjustResize) { service?.SetKeyBoardAdjustResize(doAdjustResize); }

        public void PlayVideo(string url) { service?.PlayVideo(url); }
    }
}
