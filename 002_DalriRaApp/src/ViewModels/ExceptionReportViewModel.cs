/*
 * Builds the list of database files shown on the problem-report page. InitFileList takes paths
 * from UserBLL and reverses their order. The file whose base name is exactly "db" is labelled the
 * current database and placed first. Every other file is numbered as a backup in the reversed
 * order. For each backup, GetTimeString cuts a 14-digit stamp from the name, which is parsed as
 * yyyyMMddHHmmss and shown with the general date pattern.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using DalriRa.App.BLL;
using DalriRa.App.FormViews;
using DalriRa.App.HttpClients;
using DalriRa.App.Models;
using DalriRa.App.Utils;
using Xamarin.Forms;

namespace DalriRa.App.ViewModels
{
    /// <summary>
    /// 调查问题上报
    /// </summary>
    public class ExceptionReportViewModel : BaseViewModels
    {
        public SafeCommand FinishCommand
        {
            get { return new SafeCommand(FinishHandle); }
        }

        public List<FileCommonModel> BackupFileList { get; set; }

        public ExceptionReportViewModel()
        {
            InitFileList();
        }

        private void InitFileList()
        {
            List<string> fileList = UserBLL.GetInstance().GetUserDBFileList();
            fileList.Reverse();
            BackupFileList = new List<FileCommonModel>();
            int i = 0;
            foreach (var item in fileList)
            {
                string fileName = System.IO.Path.GetFileNameWithoutExtension(item);
                bool isDb = fileName.Equals("db");
                // The counter only moves for backups, so backup numbering starts at 1 whatever
                // position the current file holds.
                if (!isDb) i++;
                var m = new FileCommonModel()
                {
                    FilePath = item,
                    FileName = isDb ? "当前数据库文件" : "备份数据库文件" + i,
                    CreateTime = isDb ? string.Empty : System.DateTime.ParseExact(GetTimeString(fileName), "yyyyMMddHHmmss", null).ToString("G")
                };
                if (isDb)
                {
                    BackupFileList.Insert(0, m);
                }
                else
                    BackupFileList.Add(m);
            }
        }

        /// <summary>
        /// Counts the characters before the first digit, then takes the next 14 characters. A name
        /// of two letters followed by 14 digits gives index 2. With no digit, or fewer than 14
        /// characters after the index, Substring throws ArgumentOutOfRangeException.
        /// </summary>
        private string GetTimeString(string fileName)
        {
            List<string> numList = fileName.ToCharArray().Select(x => x.ToString()).ToList();
            Regex regex = new Regex(@"^\d*$");
            int index = 0;
            foreach (var item in numList)
            {
                if (!regex.IsMatch(item))
                {
                    index++;
                }
                else
                    break;
            }
            string time = fileName.Substring(index, 14);
            return time;
        }
    }
}
