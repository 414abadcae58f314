// Stand-in for Android.Net.Uri.
namespace Android.Net
{
    public partial class Uri : Java.Lang.Object
    {
        readonly string value;

        Uri(string value) { this.value = value; }

        public static Uri Parse(string uriString) => new Uri(uriString);

        public static Uri FromFile(Java.IO.File file) => new Uri("file://" + file.AbsolutePath);

        /// <summary>
        /// Relative strings throw here; Android's Uri returns their path.
        /// </summary>
        public string Path => new System.Uri(value).LocalPath;

        public string Scheme => value.Contains(":") ? value.Substring(0, value.IndexOf(':')) : null;

        public override string ToString() => value;
    }
}
