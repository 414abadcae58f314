/*
 * File helpers that list and save database files, write image bytes to a path, and check, delete
 * or open files.
 */
using System;
using System.Collections.Generic;

namespace DalriRa.App.Utils
{
    public interface IFilePathUtils
    {
        List<string> GetDBFilePathList();

        bool SaveDBFile(string userId, string projectId = null);
        bool SaveUpdateDbFile(string dbPath);

        string SaveImage(byte[] imageByte, string path);

        bool IsFileExist(string filePath);

        void DeleteFile(string filePath);

        void DeleteAllFiles(string dirPath);

        System.IO.Stream OpenFile(Uri uri);
    }
}
