// Stand-in for Microsoft.AppCenter (an analytics and crash-report service): Start does nothing, so nothing
// is recorded or sent outside the app.
using System;

namespace Microsoft.AppCenter
{
    public static class AppCenter
    {
        public static void Start(string appSecret, params Type[] services)
        {
        }
    }
}
