/*
 * Platform download helper that shows or hides a progress dialog and downloads an app update or a
 * file, given a URL and a file size.
 */
namespace DalriRa.App.Utils
{
    public interface IDownLoadManager
    {
        void ShowProgressDialog();
        void HideProgressDialog();
        void UpdateApp(string url, int fileSize, bool isForce = false);
        void DownLoadFile(string url, int fileSize);
        bool GetDownloadState();
    }
}
