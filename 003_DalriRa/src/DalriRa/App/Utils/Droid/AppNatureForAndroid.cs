/*
 * Collects screen and device facts into two shared static objects and answers platform queries for
 * the cross-platform layer through the IAppNature interface. SetObjectContext fills appInfo and
 * deviceInfo, and the getters return those same static objects, so it must run before any getter
 * gives real values; until then they return the defaults of the unset fields. The other members
 * talk to Android directly: they check location providers, measure the status bar, show toasts,
 * copy to the clipboard, check whether the process is in the foreground, set the keyboard resize
 * mode and open a video in another app.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Hardware;
using Android.Locations;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;
using DalriRa.App.Log;
using Plugin.Battery;
using Plugin.CurrentActivity;
using Plugin.DeviceInfo;
using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace DalriRa.App.Utils.Droid
{
    public class AppNatureForAndroid : IAppNature
    {
        /// <summary>
        /// Shared by every instance because it is static; SetObjectContext and GetContentHeight
        /// write to it, and GetAppNature hands out this same object.
        /// </summary>
        private static AppInfo appInfo = new AppInfo();
        private static DeviceInfo deviceInfo = new DeviceInfo();

        /// <summary>
        /// Application context taken once when the class is initialised; it is used for resources,
        /// package and service lookups.
        /// </summary>
        private static Context current = Android.App.Application.Context;

        private static ILogger Logger = LoggerFactory.GetLogger(typeof(AppNatureForAndroid));

        /// <summary>
        /// Fills appInfo and deviceInfo in a single pass; a Java exception part way through is
        /// logged and leaves the fields set before it in place.
        /// </summary>
        public static void SetObjectContext()
        {
            try
            {
                //AppInfo
                appInfo.Density = current.Resources.DisplayMetrics.Density;
                // Sizes are stored in density-independent units, so a 1080 px wide screen at
                // density 2.75 is stored as about 392.7.
                appInfo.ScreenWidth = current.Resources.DisplayMetrics.WidthPixels / appInfo.Density;
                appInfo.ScreenHeight = current.Resources.DisplayMetrics.HeightPixels / appInfo.Density;

                //DeviceInfo
                deviceInfo.Density = current.Resources.DisplayMetrics.Density;
                // The device screen size is copied from the values just computed for appInfo, so
                // the two objects always agree after this call.
                deviceInfo.ScreenHeight = appInfo.ScreenHeight;
                deviceInfo.ScreenWidth = appInfo.ScreenWidth;
                deviceInfo.ID = CrossDeviceInfo.Current.Id;
                deviceInfo.Model = CrossDeviceInfo.Current.Model;
                deviceInfo.Platform = CrossDeviceInfo.Current.Platform.ToString();
                deviceInfo.Version = CrossDeviceInfo.Current.Version;
                deviceInfo.VersionCode = CrossDeviceInfo.Current.VersionNumber.ToString();
                deviceInfo.BatteryLevel = Plugin.Battery.CrossBattery.Current.RemainingChargePercent.ToString();
                deviceInfo.ChargingStatus = Plugin.Battery.CrossBattery.Current.Status.ToString();
                deviceInfo.ChargingType = Plugin.Battery.CrossBattery.Current.PowerSource.ToString();
                deviceInfo.CompassFlag = GetCompassFlag(current);

                // Flag 0 asks only for the basic package record, which is enough for the version
                // name, version code and package name.
                var info = current.PackageManager.GetPackageInfo(current.PackageName, 0);
                appInfo.VersionName = info.VersionName;
                appInfo.VersionCode = info.VersionCode;
                appInfo.PackageName = info.PackageName;
            }
            catch (Java.Lang.Exception ex)
            {
                var msg = "method:SetObjectContext, errormsg:" + ex.Message + ",Get deviceinfo and packageinfo failed";
                Logger.Logger_Error(new Java.Lang.Exception(msg, ex));
                return;
            }
        }

        /// <summary>
        /// 是否包含指南针传感器
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        private static bool GetCompassFlag(Android.Content.Context context)
        {
            // Returns true as soon as any sensor reports the Orientation type and false if none
            // does; no other compass sensor type is checked.
            SensorManager sm = (SensorManager)context.GetSystemService(Context.SensorService);
            IList<Sensor> sensorList = new List<Sensor>();
            //获取全部传感器列表  
            sensorList = sm.GetSensorList(SensorType.All);
            foreach (var info in sensorList)
            {
                if (info.Type.Equals(SensorType.Orientation))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 获取应用屏幕宽度
        /// </summary>
        /// <returns></returns>
        public double GetAppScreenWidth()
        {
            return appInfo.ScreenWidth;
        }

        /// <summary>
        /// 获取应用屏幕高度
        /// </summary>
        /// <returns></returns>
        public double GetAppScreenHeight()
        {
            return appInfo.ScreenHeight;
        }

        /// <summary>
        /// 获取应用信息
        /// </summary>
        /// <returns></returns>
        public AppInfo GetAppNature()
        {
            return appInfo;
        }

        /// <summary>
        /// 获取设备信息
        /// </summary>
        /// <returns></returns>
        public DeviceInfo GetDeviceNature()
        {
            return deviceInfo;
        }

        /// <summary>
        /// 获取设备信息中是否有指南针功能
        /// </summary>
        /// <returns></returns>
        public bool GetDeviceCompassFlag()
        {
            return deviceInfo.CompassFlag;
        }

        /// <summary>
        /// 获取GPS开启状态
        /// </summary>
        /// <returns></returns>
        public bool IsOpenGPS()
        {
            // Treats location as on when either the GPS provider or the network provider is
            // enabled, so a device with only network location enabled still returns true.
            var lm = (LocationManager)Android.App.Application.Context.GetSystemService("location");
            bool gps = lm.IsProviderEnabled(LocationManager.GpsProvider);
            bool network = lm.IsProviderEnabled(LocationManager.NetworkProvider);
            if (gps || network)
            {
                return true;          
            }
            else return false;
        }

        /// <summary>
        /// One toast is shared by all calls, so a new message replaces the text of the one on
        /// screen and is not queued after it.
        /// </summary>
        static Android.Widget.Toast toast;
        /// <summary>
        /// GetContentHeight 安卓=屏幕高度 - 状态栏高度
        /// </summary>
        /// <returns></returns>
        public double GetContentHeight()
        {
            // Density is read again here and written back to appInfo before it is used to convert
            // the status bar height.
            appInfo.Density = current.Resources.DisplayMetrics.Density;
            var statusBarHeight = current.Resources.GetIdentifier("status_bar_height", "dimen", "android");
            // The pixel height is divided by the exact density, so a 66 px bar at 2.75 gives 24.
            var statusHeight = current.Resources.GetDimensionPixelSize(statusBarHeight) / appInfo.Density;

            // ScreenHeight comes from SetObjectContext, so that call must run first for this
            // difference to mean anything.
            return appInfo.ScreenHeight - statusHeight;
        }

        public void ToastShow(string msg, bool longShow = false)
        {
            try
            {
                // Toasts must be created and shown on the UI thread, so the work is posted there.
                Device.BeginInvokeOnMainThread(() =>
                {
                  
                    if (toast == null)
                    {
                        // The length is fixed when the toast is first created; on later calls only
                        // the text changes, and longShow has no effect.
                        toast = Android.Widget.Toast.MakeText(Xamarin.Forms.Forms.Context, msg, longShow ? ToastLength.Long : ToastLength.Short);
                    }
                    else
                    {
                        toast.SetText(msg);
                    }

                    toast.Show();
                });

            }
            catch (Java.Lang.Exception ex)
            {
                var msgContent = "method:ToastShow, errormsg:" + ex.Message + ",Toast show failed";
                Logger.Logger_Error(new Java.Lang.Exception(msgContent, ex));
                return;
            }
        }

        public bool OnClickCopy(string msg)
        {
            try
            {
                // Puts msg on the system clipboard as plain text with the label "Label"; it
                // returns false only when a Java exception is caught.
                ClipboardManager clipboard = (ClipboardManager)Xamarin.Forms.Forms.Context.GetSystemService(Context.ClipboardService);
                ClipData clipData = ClipData.NewPlainText("Label", msg);
                clipboard.PrimaryClip = clipData;
                return true;
            }
            catch(Java.Lang.Exception ex)
            {
                Logger.Logger_Error(new Java.Lang.Exception("OnClickCopy method:, errormsg:" + ex.Message + ",On Click Copy failed", ex));
                return false;
            }
           
        }

        public bool IsAppForegrounded()
        {
            ActivityManager.RunningAppProcessInfo appProcessInfo = new ActivityManager.RunningAppProcessInfo();
            // GetMyMemoryState fills the passed-in record with the state of this process; the app
            // counts as foregrounded when its importance is Foreground or Visible.
            ActivityManager.GetMyMemoryState(appProcessInfo);

            return appProcessInfo.Importance == Importance.Foreground || appProcessInfo.Importance == Importance.Visible;
        }

        public void SetKeyBoardAdjustResize(bool doAdjustResize)
        {
            // Assumes the Forms context is the current Activity, since the soft input mode is set
            // on that activity's window.
            var currentActivity = (Activity)Xamarin.Forms.Forms.Context;
            if(doAdjustResize)
            currentActivity.Window.SetSoftInputMode(SoftInput.AdjustResize);
            else
            {
                currentActivity.Window.SetSoftInputMode(SoftInput.AdjustNothing);
            }
        }

        public void PlayVideo(String newVideoPath)
        {
            Java.IO.File file = new Java.IO.File(newVideoPath);
            // FileProvider turns the local file into a content URI, and the authority string has
            // to match a provider registered for the app or GetUriForFile throws.
            Android.Net.Uri uri = Android.Support.V4.Content.FileProvider.GetUriForFile(current, "dalrira.pwkcbd.fileprovider", file);

            Intent intent = new Intent(Intent.ActionView);
            intent.SetDataAndType(uri, "video/*");
            // Without this flag the receiving video app could not read the content URI.
            intent.AddFlags(ActivityFlags.GrantReadUriPermission);

            var activity = (Activity)Xamarin.Forms.Forms.Context;

            activity.StartActivity(intent);
        }
    }
}
