/*
 * Holds the single string value returned for a requested setting key.
 */
namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Settings.Responses;

public class SettingsResponse
{
    public string SettingValue { get; set; }
}
