/*
 * Declares settable auth token strings and a mock-usage flag, plus an asynchronous lookup of a
 * setting by key.
 */
#region

#endregion

using Bravovan.SolroVo.Mobile.Maui.Source.Common.Settings.Responses;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Settings;

public interface ISettingsService
{
    string AuthAccessToken { get; set; }
    string AuthIdToken { get; set; }
    bool UseMocks { get; set; }
    Task<SettingsResponse> GetSettingByKey(string key);
}
