/*
 * Manages per-user database files under the app data root. It gets the root path and file names
 * from DeviceEnvironmentProxy and uses System.IO for the file work. It registers itself with
 * DependencyService for FilePathUtilsProxy. Backups are copies placed beside the source under a
 * timestamped name, and the other methods are thin checks around reads, writes and deletes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using DalriRa.App.Constant;
using DalriRa.App.Utils;

[assembly: Xamarin.Forms.Dependency(typeof(FilePathUtils))]
namespace DalriRa.App.Utils
{
    /// <summary>
    /// 数据根目录下的数据库文件：各用户的 db/&lt;userId&gt;/db.db3 及其备份
    /// </summary>
    public class FilePathUtils : IFilePathUtils
    {
        private const string DB_FILE_NAME = "db.db3";

        public List<string> GetDBFilePathList()
        {
            List<string> list = new List<string>();
            DeviceEnvironmentProxy env = DeviceEnvironmentProxy.GetInstance();
            // Directory.GetDirectories throws if this db folder does not exist, and only its
            // direct subfolders are searched.
            string dbPath = env.GetPathFromInput(env.GetAppDataRootPath(), "db");
            foreach (string userDir in Directory.GetDirectories(dbPath))
            {
                string dbFile = Path.Combine(userDir, DB_FILE_NAME);
                // Subfolders without a db.db3 file are skipped.
                if (File.Exists(dbFile)) list.Add(dbFile);
            }
            return list;
        }

        public bool SaveDBFile(string userId, string projectId = null)
        {
            if (string.IsNullOrEmpty(userId)) return false;
            string dbFile = DeviceEnvironmentProxy.GetInstance().GetAppDataBaseFileName(userId, DbEnum.Survey);
            // 备份名为非数字前缀加时间，异常报告页按此取出备份时间
            string name = "db_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".db3";
            // Two saves in the same second get the same name, and CopyFile overwrites, so the
            // later copy wins. A missing database returns false.
            return CopyFile(dbFile, Path.Combine(Path.GetDirectoryName(dbFile), name));
        }

        public bool SaveUpdateDbFile(string dbPath)
        {
            // Named update_ plus a 14-digit local timestamp, placed beside the given file.
            string name = "update_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".db3";
            return CopyFile(dbPath, Path.Combine(Path.GetDirectoryName(dbPath), name));
        }

        public string SaveImage(byte[] imageByte, string path)
        {
            // Overwrites any file already at path and returns path unchanged.
            File.WriteAllBytes(path, imageByte);
            return path;
        }

        public bool IsFileExist(string filePath)
        {
            return !string.IsNullOrEmpty(filePath) && File.Exists(filePath);
        }

        public void DeleteFile(string filePath)
        {
            if (IsFileExist(filePath)) File.Delete(filePath);
        }

        public void DeleteAllFiles(string dirPath)
        {
            if (!Directory.Exists(dirPath)) return;
            // Deletes only files directly in the folder; subfolders and their contents stay.
            foreach (string file in Directory.GetFiles(dirPath))
            {
                File.Delete(file);
            }
        }

        public Stream OpenFile(Uri uri)
        {
            // A file URI is opened by its local path; any other URI is tried as its literal text.
            return File.OpenRead(uri.IsFile ? uri.LocalPath : uri.ToString());
        }

        private bool CopyFile(string source, string target)
        {
            if (!File.Exists(source)) return false;
            File.Copy(source, target, true);
            return true;
        }
    }
}
