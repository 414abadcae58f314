// Stand-in for Android.Content.PM: the installed package is the app's AndroidManifest.xml, which the build
// puts beside the program.
using System;
using System.IO;
using System.Xml.Linq;

namespace Android.Content.PM
{
    [Flags]
    public enum PackageInfoFlags
    {
        None = 0
    }

    public partial class PackageInfo : Java.Lang.Object
    {
        public string PackageName { get; set; }

        public string VersionName { get; set; }

        public int VersionCode { get; set; }
    }

    public partial class PackageManager : Java.Lang.Object
    {
        public static PackageManager Instance { get; } = new PackageManager();

        PackageInfo manifest;

        /// <summary>The app's package as its manifest declares it.</summary>
        public PackageInfo Manifest
        {
            get
            {
                if (manifest == null)
                {
                    var file = Path.Combine(AppContext.BaseDirectory, "AndroidManifest.xml");
                    XNamespace android = "http://schemas.android.com/apk/res/android";
                    var root = XDocument.Load(file).Root;
                    manifest = new PackageInfo
                    {
                        PackageName = (string)root.Attribute("package"),
                        VersionName = (string)root.Attribute(android + "versionName"),
                        VersionCode = (int?)root.Attribute(android + "versionCode") ?? 0
                    };
                }
                return manifest;
            }
        }

        /// <summary>
        /// Flags are ignored and only the app's own package is known. Any other name throws, even
        /// one that Android has installed.
        /// </summary>
        public PackageInfo GetPackageInfo(string packageName, PackageInfoFlags flags)
        {
            if (packageName != Manifest.PackageName)
                throw new NameNotFoundException(packageName);
            return Manifest;
        }

        public partial class NameNotFoundException : Java.Lang.Exception
        {
            public NameNotFoundException(string name) : base(name) { }
        }
    }
}
