// Stand-in for Android.Content.Context. Partial: each side of the stand-in adds the members it needs.
namespace Android.Content
{
    public abstract partial class Context : Java.Lang.Object
    {
    }
}
