// Stand-in for Android.Content's clipboard: the stand-in phone's clipboard holds the last clip.
using Android.App;

namespace Android.Content
{
    public partial class ClipboardManager : Java.Lang.Object
    {
        ClipData primaryClip;

        public ClipData PrimaryClip
        {
            get { return primaryClip; }
            // Unlike on Android, no primary-clip-changed listeners are notified.
            set { primaryClip = value; Phone.Show("clipboard", value?.Text); }
        }
    }

    public partial class ClipData : Java.Lang.Object
    {
        ClipData(string label, string text) { Label = label; Text = text; }

        public string Label { get; }

        public string Text { get; }

        public static ClipData NewPlainText(string label, string text) => new ClipData(label, text);
    }
}
