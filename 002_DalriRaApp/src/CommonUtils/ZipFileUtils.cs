/*
 * Writes a single file or a whole folder tree into a zip archive at compression level 6. ZipFile
 * creates the archive stream and hands it to ZipCompress. ZipCompress recurses through subfolders
 * and, for each file, reads all its bytes, computes a CRC32 and writes one entry. ZipFile then
 * finishes and closes the archive. Entry names are taken relative to the top folder, which is
 * passed down unchanged as staticFile.
 */
using System;
using System.IO;
using ICSharpCode.SharpZipLib.Checksum;
using ICSharpCode.SharpZipLib.Zip;

namespace DalriRa.App.CommonUtils
{
    public class ZipFileUtils
    {
        /// <summary>
        /// 调用压缩类
        /// </summary>
        /// <param name="strFile">要打包的文件夹</param>
        /// <param name="strZip">打包后</param>
        public static void ZipFile(string strFile, string strZip)
        {
            ZipOutputStream outstream = new ZipOutputStream(File.Create(strZip));
            
            //level 压缩质量和压缩速度的平衡点是6
            outstream.SetLevel(6);
            ZipCompress(strFile, outstream, strFile);
            //结束压缩
            outstream.Finish();
            outstream.Close();
        }

        //递归压缩文件或文件夹
        private static void ZipCompress(string strFile, ZipOutputStream outstream, string staticFile)
        {
            Crc32 crc = new Crc32();
            // A plain file path becomes a one-element list, so a single file goes through the same
            // loop as a folder.
            string[] filenames = Directory.Exists(strFile) ? Directory.GetFileSystemEntries(strFile): new string[] { strFile };
            foreach (string file in filenames)//递归压缩文件
            {

                if (Directory.Exists(file))
                {
                    ZipCompress(file, outstream, staticFile);
                }
                else
                {

                    FileStream fs = File.OpenRead(file);
                    // The whole file is read into memory, and the buffer size equals the file
                    // length.
                    byte[] buffer = new byte[fs.Length];
                    fs.Read(buffer, 0, buffer.Length);

                    // The path relative to the zipped folder is kept, so nested folders are preserved.
                    // A single file is stored under its file name only.
                    string tempfile = file.Length > staticFile.Length && file.StartsWith(staticFile)
                        ? file.Substring(staticFile.Length).TrimStart(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar).Replace('\\', '/')
                        : file.Substring(file.LastIndexOf(Path.DirectorySeparatorChar) + 1);

                    //压缩后文件中的路径是相对于要打包的文件夹的相对路径。
                    ZipEntry entry = new ZipEntry(tempfile)
                    {
                        DateTime = DateTime.Now,
                        Size = fs.Length
                    };

                    fs.Close();
                    // The checksum is reset for each file, so each entry's CRC covers only its own
                    // bytes.
                    crc.Reset();
                    crc.Update(buffer);
                    entry.Crc = crc.Value;
                    // The entry header must be written before its data, and the next PutNextEntry
                    // closes this entry.
                    outstream.PutNextEntry(entry);
                    outstream.Write(buffer, 0, buffer.Length);
                }

            }
        }
    }
}
