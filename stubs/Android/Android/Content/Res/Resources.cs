// Stand-in for Android.Content.Res.Resources: the stand-in phone's screen (1080 x 2160 pixels at density
// 3) and the system dimensions and view ids that apps look up by name.
using System.Collections.Generic;
using Android.Util;

namespace Android.Content.Res
{
    public partial class Resources : Java.Lang.Object
    {
        public static Resources System { get; } = new Resources();

        static readonly Dictionary<string, int> identifiers = new Dictionary<string, int>
        {
            ["android:dimen/status_bar_height"] = 0x01050000,
            ["android:dimen/navigation_bar_height"] = 0x01050001,
            ["android:id/search_mag_icon"] = 0x01020100,
            ["android:id/search_plate"] = 0x01020101,
            ["android:id/search_src_text"] = 0x01020102,
        };

        static readonly Dictionary<int, int> dimensions = new Dictionary<int, int>
        {
            [0x01050000] = 72,
            [0x01050001] = 144,
        };

        public DisplayMetrics DisplayMetrics { get; } = new DisplayMetrics
        {
            Density = 3f,
            WidthPixels = 1080,
            HeightPixels = 2160,
            Xdpi = 480f
        };

        /// <summary>An id by name ("package:type/entry", or the three parts apart); 0 when there is none.</summary>
        public int GetIdentifier(string name, string defType, string defPackage)
        {
            if (defType != null)
                name = (defPackage ?? "") + ":" + defType + "/" + name;
            return identifiers.TryGetValue(name, out var id) ? id : 0;
        }

        public int GetDimensionPixelSize(int id)
        {
            if (!dimensions.TryGetValue(id, out var size))
                throw new NotFoundException("Resource ID #0x" + id.ToString("x"));
            return size;
        }

        public partial class NotFoundException : Java.Lang.RuntimeException
        {
            public NotFoundException(string message) : base(message) { }
        }
    }
}
