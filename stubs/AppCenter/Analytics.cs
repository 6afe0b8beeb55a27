// Stands in for Microsoft.AppCenter.Analytics' Analytics: events are written to the log.
using System.Diagnostics;

namespace Microsoft.AppCenter.Analytics;

public static class Analytics
{
    public static void TrackEvent(string name, IDictionary<string, string> properties = null)
    {
        Trace.TraceInformation("AppCenter event: {0}{1}", name, Format(properties));
    }

    internal static string Format(IDictionary<string, string> properties) =>
        properties == null || properties.Count == 0
            ? string.Empty
            : " {" + string.Join(", ", properties.Select(p => $"{p.Key}={p.Value}")) + "}";
}
