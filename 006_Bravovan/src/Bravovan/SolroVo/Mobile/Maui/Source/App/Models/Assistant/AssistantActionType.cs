namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Models.Assistant;

/// <summary>
/// What an assistant option does when tapped.
/// </summary>
public enum AssistantActionType
{
    Redirect = 1,
    RedirectWithParam = 2,
    DownloadPDF = 3,
    Chat = 4
}
