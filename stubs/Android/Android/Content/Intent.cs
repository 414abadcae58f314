// Stand-in for Android.Content's intents, intent filters and broadcast receivers.
using System.Collections.Generic;

namespace Android.Content
{
    public partial class Intent : Java.Lang.Object
    {
        public const string ActionView = "android.intent.action.VIEW";
        public const string ActionSend = "android.intent.action.SEND";

        readonly Dictionary<string, object> extras = new Dictionary<string, object>();

        public Intent() { }

        public Intent(string action) { Action = action; }

        public string Action { get; set; }

        public ActivityFlags Flags { get; private set; }

        public Android.Net.Uri Data { get; private set; }

        public string Type { get; private set; }

        public Intent SetFlags(ActivityFlags flags) { Flags = flags; return this; }

        public Intent AddFlags(ActivityFlags flags) { Flags |= flags; return this; }

        public Intent SetDataAndType(Android.Net.Uri data, string type) { Data = data; Type = type; return this; }

        public Intent PutExtra(string name, Android.OS.IParcelable value) { extras[name] = value; return this; }

        public Intent PutExtra(string name, Android.OS.IParcelable[] value) { extras[name] = value; return this; }

        public Java.Lang.Object GetParcelableExtra(string name) =>
            extras.TryGetValue(name, out var v) ? v as Java.Lang.Object : null;

        public Android.OS.IParcelable[] GetParcelableArrayExtra(string name) =>
            extras.TryGetValue(name, out var v) ? v as Android.OS.IParcelable[] : null;

        /// <summary>
        /// Android prints the form Intent { act=... dat=... typ=... }, but this stub joins only
        /// action, data and type with spaces.
        /// </summary>
        public override string ToString() => Action + (Data != null ? " " + Data : "") + (Type != null ? " (" + Type + ")" : "");
    }

    [System.Flags]
    public enum ActivityFlags
    {
        GrantReadUriPermission = 1,
        GrantWriteUriPermission = 2,
        ClearTop = 67108864,
        NewTask = 268435456
    }

    public partial class IntentFilter : Java.Lang.Object
    {
        readonly List<string> actions = new List<string>();

        public IntentFilter() { }

        public void AddAction(string action) => actions.Add(action);

        public bool HasAction(string action) => actions.Contains(action);
    }

    public abstract partial class BroadcastReceiver : Java.Lang.Object
    {
        public abstract void OnReceive(Context context, Intent intent);
    }

    public partial class DialogClickEventArgs : System.EventArgs
    {
        public DialogClickEventArgs(int which) { Which = which; }

        public int Which { get; }
    }
}
