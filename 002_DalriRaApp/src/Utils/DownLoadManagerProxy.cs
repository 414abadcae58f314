/*
 * Shared forwarder to the platform's IDownLoadManager, resolved from DependencyService when
 * GetInstance first creates the instance. Without a service, each call does nothing and
 * GetDownloadState reports false.
 */
using Xamarin.Forms;

namespace DalriRa.App.Utils
{
    public class DownLoadManagerProxy : IDownLoadManager
    {
        private IDownLoadManager service = DependencyService.Get<IDownLoadManager>();
        private DownLoadManagerProxy() { }

        private static DownLoadManagerProxy instance;
        public static DownLoadManagerProxy GetInstance()
        {
            if (instance == null) instance = new DownLoadManagerProxy();
            return instance;
        }

        public void ShowProgressDialog() { service?.ShowProgressDialog(); }

        public void HideProgressDialog() { service?.HideProgressDialog(); }

        /// <summary>
        /// fileSize is an int here, while AppInfo.FileSize is a string, so the value has to be
        /// converted between them.
        /// </summary>
        public void UpdateApp(string url, int fileSize, bool isForce = false) { service?.UpdateApp(url, fileSize, isForce); }

        public void DownLoadFile(string url, int fileSize) { service?.DownLoadFile(url, fileSize); }

        public bool GetDownloadState() { return service != null && service.GetDownloadState(); }
    }
}
