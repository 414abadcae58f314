/*
 * Downloads an APK over HTTP into external storage, shows its progress in a horizontal progress
 * dialog, and then opens the downloaded file with the system package installer. UpdateApp is the
 * entry point: on the UI thread it builds or reuses the dialog, and if no download is running it
 * starts DownLoadFile on a background task. DownLoadFile expects the dialog to exist already and
 * expects SetContext to have supplied the activity. The downloading flag is shared between that
 * task and the UI thread, and GetDownloadState reports it. After a download ends, a notification
 * matched by a fixed stored value is cancelled and the dialog is hidden.
 */
using Android.App;
using Android.Content;
using Android.Net;
using Android.OS;
using Android.Provider;
using Android.Runtime;
using Android.Support.V4.App;
using Android.Support.V4.Content;
using Android.Support.V4.Provider;
using Android.Widget;
using DalriRa.App.HttpClients;
using DalriRa.App.Log;
using DalriRa.App.Utils;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace DalriRa.App.VersionUpdate.Droid
{
    public class DownLoadManagerForAndroid : IDownLoadManager
    {
        private static ILogger Logger = LoggerFactory.GetLogger(typeof(DownLoadManagerForAndroid));

        private NotificationManager notificationManager = Android.App.Application.Context.GetSystemService(Context.NotificationService) as NotificationManager;
        /// <summary>
        /// Static, so SetContext must run before UpdateApp. It owns the dialogs, supplies the
        /// FileProvider context and starts the installer intent.
        /// </summary>
        private static Activity currentActivity;
        /// <summary>
        /// Created lazily on the UI thread by UpdateApp and then reused. DownLoadFile dereferences
        /// it, so it must run after UpdateApp has created it.
        /// </summary>
        private ProgressDialog progressDialog = null;

        /// <summary>
        /// Written from the background task and read from the UI thread in UpdateApp and
        /// GetDownloadState.
        /// </summary>
        private bool downloading = false;
        private bool isForceUpdate = false;

        public static void SetContext(FormsAppCompatActivity o)
        {
            currentActivity = o;
        }

        /// <summary>
        /// 下载并安装apk
        /// </summary>
        /// <param name="url"></param>
        /// <param name="fileSize">apk大小，单位：KB</param>
        public void DownLoadFile(string url, int fileSize)
        {
            // Returns without touching the dialog; UpdateApp's task still cleans up the
            // notification and hides the dialog afterwards.
            if (!Android.OS.Environment.ExternalStorageState.Equals(Android.OS.Environment.MediaMounted))
                return;

            //创建连接下载目标服务器文件的对象
            Java.Net.URL url2 = new Java.Net.URL(url);
            Java.Net.HttpURLConnection conn = (Java.Net.HttpURLConnection)url2.OpenConnection();
            conn.ConnectTimeout = 5000;

            // Max and Progress are both divided by 1024 using integer division, so they are
            // compared in the same unit. For example, fileSize 5242880 gives a Max of 5120.
            progressDialog.Max = fileSize / 1024; //1024B=1KB

            // Reading InputStream performs network I/O, which Android forbids on the main thread,
            // so this method must run on a worker, as UpdateApp's task does.
            System.IO.Stream inputStream = conn.InputStream; //获取下载的文件流
            // Uses a fixed name in the storage root, so each download overwrites the previous
            // file.
            Java.IO.File myapk = new Java.IO.File(Android.OS.Environment.ExternalStorageDirectory, "dalrira.peiwang.apk");

            //往文件里面写的对象
            Java.IO.FileOutputStream outputStream = new Java.IO.FileOutputStream(myapk);

            Java.IO.BufferedInputStream bis = new Java.IO.BufferedInputStream(inputStream);
            byte[] buffer = new byte[1024]; //缓冲字节数组

            int len;

            //len==-1时文件读取完毕
            int progress = 0;//进度数值
            downloading = true;
            // Read returns the number of bytes filled, or -1 at the end of the stream. Only those
            // len bytes are written.
            while ((len = bis.Read(buffer)) != -1)
            {
                outputStream.Write(buffer, 0, len);
                progress = progress + len;

                //判断当前网络情况是否中断
                if (!Plugin.Connectivity.CrossConnectivity.Current.IsConnected)
                {
                    // Connectivity is checked after every chunk. On loss, the method returns
                    // before the installer step. A non-forced update shows no message.
                    downloading = false;

                    progressDialog.Cancel();
                    conn.Disconnect();
                    if (isForceUpdate)
                    {
                        // The loop runs on a background task, so the alert must be posted to the
                        // UI thread.
                        Device.BeginInvokeOnMainThread(() =>
                        {
                            new AlertDialog.Builder(currentActivity)
                          .SetTitle("提示")
                          .SetMessage("网络中断，请联网后重启")
                          .SetPositiveButton("确定", (sender, e) =>
                          {
                              // For a forced update, ending the process is the only way out after
                              // the network drops.
                              Android.OS.Process.KillProcess(Android.OS.Process.MyPid());//自杀进程，强制退出                       
                          }).Show();
                        });
                    }
                    return;
                }

                //实时更新进度条
                progressDialog.Progress = progress / 1024;

                // Clears the flag once the KB counts match, for example 5120 of 5120, even before
                // Read returns -1.
                if (progressDialog.Progress == progressDialog.Max)
                {
                    downloading = false;
                }
            }

            //关闭文件读取流
            outputStream.Close();
            bis.Close();
            inputStream.Close();

            try
            {
                //启动安装进程
                Intent intent = new Intent(Intent.ActionView);
                intent.SetFlags(ActivityFlags.NewTask);
                // Above M, that is API 24 and later, file Uris passed to other apps are rejected.
                // A content Uri from FileProvider is used instead, together with a read grant for
                // the installer.
                if (Android.OS.Build.VERSION.SdkInt > Android.OS.BuildVersionCodes.M)
                {
                    Android.Net.Uri uri = FileProvider.GetUriForFile(currentActivity, "dalrira.pwkcbd.fileprovider", myapk); //通过FileProvider创建一个content类型的Uri 
                    intent.AddFlags(ActivityFlags.GrantReadUriPermission);
                    intent.SetDataAndType(uri, "application/vnd.android.package-archive");
                }
                else
                {
                    intent.SetDataAndType(Android.Net.Uri.FromFile(myapk), "application/vnd.android.package-archive");
                }

#pragma warning disable CS0618 // 类型或成员已过时  
                currentActivity.StartActivity(intent);
#pragma warning restore CS0618 // 类型或成员已过时  
            }
            catch (Exception ex)
            {
                // Failures to launch the installer are only logged, not rethrown.
                string logStr = $"method:DownLoadFile, details:{ex.Message}, DownLoadFile failed";

                Logger.Logger_Error(new Exception(logStr, ex));
            }
        }

        public void UpdateApp(string url, int fileSize, bool isForce = false)
        {
            isForceUpdate = isForce;

            Device.BeginInvokeOnMainThread(() =>
            {
                // Built once, so a button added by an earlier non-forced call stays on the reused
                // dialog.
                if (progressDialog == null)
                {
                    progressDialog = new ProgressDialog(currentActivity);
                    progressDialog.SetProgressNumberFormat("%1d KB/%2d KB");
                    progressDialog.SetProgressStyle(ProgressDialogStyle.Horizontal);
                    progressDialog.SetMessage("正在下载更新");
                }

                progressDialog.SetCancelable(false);//不可返回键等取消

                if (!isForce)
                {
                    // The handler is empty; pressing the button just closes the dialog while the
                    // download continues.
                    progressDialog.SetButton("后台更新", (sender, e) =>
                    {
                        //do nothing
                    });
                }
                progressDialog.Show();

                // During a running download, this only re-shows the dialog, for example after the
                // user chose background update.
                if (!downloading)
                {
                    //开一个新的进程，去下载apk
                    Task.Factory.StartNew(() =>
                    {
                        downloading = true;
                        DownLoadFile(url, fileSize);

                        //下载完删除通知
                        int notifyId = 0;

                        // The last key whose value matches wins; a key of 0 is treated as no
                        // match.
                        foreach (KeyValuePair<int, string> item in HttpClients.ConfigHttp.zoneNotifyDic)
                        {
                            if (item.Value == "0000000000000")
                            {
                                notifyId = item.Key;
                            }
                        }

                        if (notifyId != 0)
                        {
                            notificationManager.Cancel(notifyId);
                        }

                        // Cleared even when DownLoadFile returned early.
                        downloading = false;

                        Device.BeginInvokeOnMainThread(() =>
                        {
                            // Hide keeps the dialog instance so that ShowProgressDialog can reopen
                            // it.
                            progressDialog.Hide();
                        });
                    });
                }
                else
                {
                    progressDialog.Show();
                }
            });
        }

        public void ShowProgressDialog()
        {
            // The null check allows this to be called before UpdateApp has created the dialog.
            if (progressDialog != null)
            {
                progressDialog.Show();
            }
        }

        public void HideProgressDialog()
        {
            if (progressDialog != null)
            {
                progressDialog.Hide();
            }
        }

        public bool GetDownloadState()
        {
            return downloading;
        }
    }
}
