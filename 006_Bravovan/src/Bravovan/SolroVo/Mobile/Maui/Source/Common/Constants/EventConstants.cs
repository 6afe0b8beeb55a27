namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;

/// <summary>
/// Names of the app's events.
/// </summary>
public static class EventConstants
{
    public const string DisplayAlertErrorEvent = "DisplayAlertErrorEvent";
}
