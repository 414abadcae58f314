/*
 * Shared forwarder to the IFilePathUtils that DependencyService resolves; FilePathUtils registers
 * itself for that role. The lookup happens once, when GetInstance first creates the instance.
 * Without an implementation, bool methods return false, list, string and stream methods return
 * null, and deletes do nothing.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace DalriRa.App.Utils
{
    public class FilePathUtilsProxy : IFilePathUtils
    {
        private IFilePathUtils service = DependencyService.Get<IFilePathUtils>();
        private FilePathUtilsProxy() { }

        private static FilePathUtilsProxy instance;
        public static FilePathUtilsProxy GetInstance()
        {
            if (instance == null) instance = new FilePathUtilsProxy();
            return instance;
        }

        public List<string> GetDBFilePathList() { return service?.GetDBFilePathList(); }

        public bool SaveDBFile(string userId, string projectId = null) { return service != null && service.SaveDBFile(userId, projectId); }

        public bool SaveUpdateDbFile(string dbPath) { return service != null && service.SaveUpdateDbFile(dbPath); }

        public string SaveImage(byte[] imageByte, string path) { return service?.SaveImage(imageByte, path); }

        /// <summary>
        /// False here can also mean there is no service, not only that the file is missing.
        /// </summary>
        public bool IsFileExist(string filePath) { return service != null && service.IsFileExist(filePath); }

        public void DeleteFile(string filePath) { service?.DeleteFile(filePath); }

        public void DeleteAllFiles(string dirPath) { service?.DeleteAllFiles(dirPath); }

        public System.IO.Stream OpenFile(Uri uri) { return service?.OpenFile(uri); }
    }
}
