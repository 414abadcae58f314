/*
 * Single shared entry point to the platform's IDeviceEnvironment, which supplies app data paths,
 * attachment storage, and image resizing with optional watermarks. The service is resolved from
 * DependencyService once, when GetInstance first creates the instance, and later calls return that
 * same instance. Every method passes its arguments through unchanged and returns null when no
 * service is registered. Callers such as FilePathUtils therefore get a null path from here rather
 * than an exception.
 */
using System.Collections.Generic;
using Xamarin.Forms;

namespace DalriRa.App.Utils
{
    public class DeviceEnvironmentProxy : IDeviceEnvironment
    {
        private IDeviceEnvironment service = DependencyService.Get<IDeviceEnvironment>();
        private DeviceEnvironmentProxy() { }

        private static DeviceEnvironmentProxy instance;
        public static DeviceEnvironmentProxy GetInstance()
        {
            if (instance == null) instance = new DeviceEnvironmentProxy();
            return instance;
        }

        public string GetAppDataRootPath() { return service?.GetAppDataRootPath(); }

        public string GetPathFromInput(string prefixPathName, string inputPathName) { return service?.GetPathFromInput(prefixPathName, inputPathName); }

        public string GetAppDataBaseFileName(string userId, Constant.DbEnum dbEnum) { return service?.GetAppDataBaseFileName(userId, dbEnum); }

        public string GetAppUserDetailsPath(string userId) { return service?.GetAppUserDetailsPath(userId); }

        public string GetAppResourceLibraryPath(string userId) { return service?.GetAppResourceLibraryPath(userId); }

        public string GetAppConfigPath(string fileName) { return service?.GetAppConfigPath(fileName); }

        public string GetAttachmentPath(string attachType) { return service?.GetAttachmentPath(attachType); }

        public string SaveAttachment(byte[] attachByte, string fileName, string attachType) { return service?.SaveAttachment(attachByte, fileName, attachType); }

        /// <summary>
        /// Passes only width and height; the overload below also passes waterMarkData.
        /// </summary>
        public byte[] MyResizeImageFunc(byte[] imageData, float width, float height) { return service?.MyResizeImageFunc(imageData, width, height); }

        public byte[] GetAttachmentDataSource(string attachFilePath) { return service?.GetAttachmentDataSource(attachFilePath); }

        public List<string> GetBackupFileList(string userId) { return service?.GetBackupFileList(userId); }

        public byte[] MyResizeImageFunc(byte[] imageData, float width, float height, List<string> waterMarkData) { return service?.MyResizeImageFunc(imageData, width, height, waterMarkData); }

        public byte[] WaterMarkImageFunc(byte[] imageData, List<string> waterMarkData) { return service?.WaterMarkImageFunc(imageData, waterMarkData); }
    }
}
