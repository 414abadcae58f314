// Stand-in for the Android side of Xamarin.Essentials' permissions: the stand-in phone grants the
// permissions that the app asks for.
using System.Threading.Tasks;
using Android.App;

namespace Xamarin.Essentials
{
    public enum PermissionStatus
    {
        Unknown,
        Denied,
        Disabled,
        Granted,
        Restricted
    }

    public static partial class Permissions
    {
        public abstract partial class BasePermission
        {
            public abstract Task<PermissionStatus> CheckStatusAsync();

            public abstract Task<PermissionStatus> RequestAsync();
        }

        public partial class BasePlatformPermission : BasePermission
        {
            public virtual (string androidPermission, bool isRuntime)[] RequiredPermissions =>
                new (string, bool)[0];

            /// <summary>
            /// The stub always answers Granted, and RequestAsync grants without asking, where
            /// Xamarin.Essentials checks real grants and can answer Denied.
            /// </summary>
            public override Task<PermissionStatus> CheckStatusAsync() => Task.FromResult(PermissionStatus.Granted);

            public override Task<PermissionStatus> RequestAsync()
            {
                foreach (var (permission, isRuntime) in RequiredPermissions)
                    if (isRuntime)
                        Phone.Show("permission", permission + " granted");
                return CheckStatusAsync();
            }
        }
    }
}
