// Stand-in for Android.App.NotificationManager: a plain stand-in of the phone's notifications, which
// shows what is taken away.
namespace Android.App
{
    public partial class NotificationManager : Java.Lang.Object
    {
        public void Cancel(int id) => Phone.Show("notification", "cancelled " + id);
    }
}
