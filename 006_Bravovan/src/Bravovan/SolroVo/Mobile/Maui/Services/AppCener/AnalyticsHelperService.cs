using System;
using System.Collections.Generic;

namespace Bravovan.SolroVo.Mobile.Maui.Services.AppCener;

public static class AnalyticsHelperService
{
    public static void TrackDataEvents(string message, IDictionary<string, string> data)
    {
        try
        {
            if (data == null)
            {
                return;
            }

            if (data.ContainsKey("page_data_error"))
            {
                Microsoft.AppCenter.Analytics.Analytics.TrackEvent(message, data);
            }
#if RELEASE
            if (data.ContainsKey("pageName") && data.ContainsKey("total_time_on_page"))
            {
                Microsoft.AppCenter.Analytics.Analytics.TrackEvent(message, data);
            }
#endif
        }
        catch (Exception ex)
        {
            return;
        }
    }
}
