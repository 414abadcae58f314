// Stand-in for Microsoft.AppCenter.Crashes: the service type handed to AppCenter.Start; it reports nothing.
namespace Microsoft.AppCenter.Crashes
{
    public static class Crashes
    {
    }
}
