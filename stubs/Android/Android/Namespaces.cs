// Stand-in for namespaces of Mono.Android that 003 imports without using a member of them.
namespace Android.Provider
{
    public static partial class Settings { }
}

namespace Android.Text
{
    public static partial class TextUtils
    {
        public static bool IsEmpty(string str) => string.IsNullOrEmpty(str);
    }
}

namespace Android.Support.V4.App
{
    public partial class ActivityCompat { }
}

namespace Android.Support.V4.Provider
{
    public partial class DocumentFile { }
}
