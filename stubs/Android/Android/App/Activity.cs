// Stand-in for Android.App.Activity. Partial: other pieces of the stand-in add members.
namespace Android.App
{
    public partial class Activity : Android.Content.Context
    {
    }
}
