namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;

/// <summary>
/// Names of the app's events. Passed to IDialogManager.ShowMessageAsync, the name tags the alert
/// and is not shown to the member.
/// </summary>
public static class EventConstants
{
    public const string DisplayAlertErrorEvent = "DisplayAlertErrorEvent";
}
