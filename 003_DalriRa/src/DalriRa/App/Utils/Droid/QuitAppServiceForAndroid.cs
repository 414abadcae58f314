/*
 * Ends the app by killing its own Android process at once, without normal shutdown callbacks.
 */
namespace DalriRa.App.Utils.Droid
{
    public class QuitAppServiceForAndroid : IQuitAppService
    {
        public void QuitApplication()
        {
            Android.OS.Process.KillProcess(Android.OS.Process.MyPid());
        }
    }
}
