// Stand-in for Android.Content.ContentResolver: opens what a URI names, a file of the phone's storage
// or one that the app's file provider gives out.
using System.IO;
using Android.App;

namespace Android.Content
{
    public partial class ContentResolver : Java.Lang.Object
    {
        public Stream OpenInputStream(Android.Net.Uri uri)
        {
            var s = uri.ToString();
            if (s.StartsWith("content://"))
            {
                var rest = s.Substring("content://".Length);
                var root = rest.IndexOf("/root/");
                if (root < 0) throw new Java.IO.FileNotFoundException("No content provider: " + s);
                return File.OpenRead(Path.Combine(Phone.Storage, rest.Substring(root + "/root/".Length)));
            }
            if (!File.Exists(uri.Path)) throw new Java.IO.FileNotFoundException(uri.Path + ": open failed: ENOENT");
            return File.OpenRead(uri.Path);
        }
    }

    public abstract partial class Context
    {
        public virtual ContentResolver ContentResolver { get; } = new ContentResolver();
    }
}
