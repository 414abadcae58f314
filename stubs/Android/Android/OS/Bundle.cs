// Stand-in for Android.OS.Bundle: the saved state handed to OnCreate (the stand-in phone keeps none).
namespace Android.OS
{
    public partial class Bundle : Java.Lang.Object
    {
    }
}
