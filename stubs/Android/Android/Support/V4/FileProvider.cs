// Stand-in for Android.Support.V4.Content.FileProvider: a content URI for a file of the phone's storage,
// given under the authority that the app's manifest declares for its provider.
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Android.Support.V4.Content
{
    public partial class FileProvider : Java.Lang.Object
    {
        public static Android.Net.Uri GetUriForFile(Android.Content.Context context, string authority, Java.IO.File file)
        {
            XNamespace android = "http://schemas.android.com/apk/res/android";
            var manifest = XDocument.Load(Path.Combine(System.AppContext.BaseDirectory, "AndroidManifest.xml"));
            if (!manifest.Descendants("provider").Any(p => (string)p.Attribute(android + "authorities") == authority))
                throw new Java.Lang.IllegalArgumentException("Couldn't find meta-data for provider with authority " + authority);
            var root = Android.App.Phone.Storage;
            var full = file.AbsolutePath;
            if (!full.StartsWith(root))
                throw new Java.Lang.IllegalArgumentException("Failed to find configured root that contains " + full);
            return Android.Net.Uri.Parse("content://" + authority + "/root" + full.Substring(root.Length).Replace('\\', '/'));
        }
    }
}
