/*
 * Declares the Bluetooth-related Android permissions that Xamarin.Essentials checks and requests
 * for IBluetoothPermission. Every entry is flagged as a runtime permission.
 */
namespace DalriRa.App.Droid
{
    using System.Collections.Generic;
    using System.Linq;
    using Android;
    using DalriRa.App.Utils;
    using Xamarin.Essentials;
    using static Xamarin.Essentials.Permissions;

    /// <summary>
    /// Bluetooth permission.
    /// </summary>
    public class BluetoothPermission : Xamarin.Essentials.Permissions.BasePlatformPermission, IBluetoothPermission
    {
        /// <summary>
        /// Gets the required permissions.
        /// </summary>
        /// <value>The required permissions.</value>
        public override (string androidPermission, bool isRuntime)[] RequiredPermissions
        {
            get
            {
                // The list is rebuilt on each read of the property.
                var permissions = new List<(string androidPermission, bool isRuntime)>();
                permissions.Add((Manifest.Permission.Bluetooth, true));
                permissions.Add((Manifest.Permission.BluetoothAdmin, true));
                permissions.Add((Manifest.Permission.AccessCoarseLocation, true));
                // Fine location is added only on Android 10 (Q) and later; older versions get the
                // first three entries.
                if (Android.OS.Build.VERSION.SdkInt >= Android.OS.BuildVersionCodes.Q)
                {
                    permissions.Add((Manifest.Permission.AccessFineLocation, true));
                }
                return permissions.ToArray();
            }
        }
    }
}
