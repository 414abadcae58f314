/*
 * Android's launch activity boots the shared Forms app. OnCreate initializes Forms, registers each
 * Android implementation of the shared service interfaces, sets the contexts two services need,
 * starts the map library, and only then loads App. A file opened with the app arrives as an intent
 * whose Data is a URI. Its name and a content stream go to App.TryImportFileForAndroid, both at
 * launch and when a new intent reaches the running activity.
 */
using Android.App;
using Android.Content;
using Android.OS;
using DalriRa.App;
using DalriRa.App.Droid;
using DalriRa.App.CrossModal;
using DalriRa.App.CrossModal.Droid;
using DalriRa.App.Log;
using DalriRa.App.Log.Droid;
using DalriRa.App.Utils;
using DalriRa.App.Utils.Droid;
using DalriRa.App.VersionUpdate.Droid;
using Xamarin.Forms;
using Xamarin.Forms.CaltadexMap;
using Xamarin.Forms.Platform.Android;

namespace BrataLix.Droid
{
    /// <summary>
    /// The start: the app's services are registered before anything logs, then the app is loaded.
    /// </summary>
    [Activity(MainLauncher = true)]
    public class MainActivity : FormsAppCompatActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Forms must be initialized before anything touches DependencyService or
            // LoadApplication.
            Forms.Init(this, savedInstanceState);

            // Every registration must happen before LoadApplication, because App and helpers such
            // as SharedPreferencesProxy resolve their services with DependencyService.Get. Some of
            // them keep the first result they get.
            DependencyService.Register<ILogerFileHandler, LogFileHandlerForAndroid>();
            DependencyService.Register<IAppNature, AppNatureForAndroid>();
            DependencyService.Register<IDeviceEnvironment, DeviceEnvironmentForAndroid>();
            // Fully qualified so it means the app's interface, not
            // Android.Content.ISharedPreferences from the imported Android.Content namespace.
            DependencyService.Register<DalriRa.App.Utils.ISharedPreferences, SharedPreferencesForAndroid>();
            DependencyService.Register<IBluetoothProxy, BluetoothHandleForAndroid>();
            DependencyService.Register<IBluetoothPermission, BluetoothPermission>();
            DependencyService.Register<IMediaHandleProxy, MediaHandleForAndroid>();
            DependencyService.Register<IDownLoadManager, DownLoadManagerForAndroid>();
            DependencyService.Register<IModalView, ModalViewAndroidImplementation>();
            DependencyService.Register<IEncryptUtils, EncryptUtils>();
            DependencyService.Register<IFilePathUtils, FilePathUtils>();
            DependencyService.Register<ISerializeUserDataUtils, SerializeUserDataUtils>();
            DependencyService.Register<IStorage, StorageForAndroid>();
            DependencyService.Register<IQuitAppService, QuitAppServiceForAndroid>();
            DependencyService.Register<IShareFile, ShareFileForAndroid>();
            DependencyService.Register<IOrientationSensors, OrientationSensorsForAndroid>();

            // Services get their context only after registration and before the app loads, so
            // anything App starts finds them ready.
            AppNatureForAndroid.SetObjectContext();
            DownLoadManagerForAndroid.SetContext(this);
            // The map library is given the app's private data folder to work in.
            FormsCaltadexMap.Init(Xamarin.Essentials.FileSystem.AppDataDirectory);

            LoadApplication(new App());
            // The launching intent is not passed to OnNewIntent, so a file that opened the app is
            // forwarded here by hand. This runs only after LoadApplication, because the handler
            // casts Application.Current to App.
            if (Intent?.Data != null) OnNewIntent(Intent);
        }

        /// <summary>
        /// A file shared into the app is handed to it by name and content.
        /// </summary>
        protected override void OnNewIntent(Intent intent)
        {
            base.OnNewIntent(intent);
            // A relaunch without a file has no Data and is ignored. The file name is the last
            // segment of the URI path, and ContentResolver opens its content, which also works for
            // content URIs that have no real file path.
            if (intent.Data != null)
                ((App)Xamarin.Forms.Application.Current).TryImportFileForAndroid(System.IO.Path.GetFileName(intent.Data.Path), ContentResolver.OpenInputStream(intent.Data));
        }
    }
}
