using Microsoft.AppCenter.Analytics;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Helpers;

/// <summary>
/// Sends usage events and handled errors to the analytics service.
/// </summary>
public static class AnalyticsHelper
{
    public static void TrackDataEvents(string eventName, Dictionary<string, string> data)
    {
        try
        {
            Analytics.TrackEvent(eventName, data);
        }
        catch (Exception)
        {
            // Analytics never stops the flow that reports to it.
        }
    }

    public static void TrackError(Exception exception, Dictionary<string, string> data) =>
        ErrorTrackingHelper.TrackError(exception, data);
}
