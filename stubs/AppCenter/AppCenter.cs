// Stands in for Microsoft.AppCenter's AppCenter: starting the SDK with its services. Nothing is sent
// from this machine; the start is written to the log.
using System.Diagnostics;

namespace Microsoft.AppCenter;

public static class AppCenter
{
    public static void Start(string appSecret, params Type[] services)
    {
        Trace.TraceInformation("AppCenter: started with {0}", string.Join(", ", services.Select(s => s.Name)));
    }
}
