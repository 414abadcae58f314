// Stand-in for Android.App.Application: the app's process-wide context on the stand-in phone.
namespace Android.App
{
    public partial class Application : Android.Content.Context
    {
        public static Android.Content.Context Context { get; } = new Application();
    }
}
