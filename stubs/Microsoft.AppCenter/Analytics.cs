// Stand-in for Microsoft.AppCenter.Analytics: the service type handed to AppCenter.Start; it records nothing.
namespace Microsoft.AppCenter.Analytics
{
    public static class Analytics
    {
    }
}
