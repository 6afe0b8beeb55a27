using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Helpers.SnackBar;

/// <summary>
/// Short messages at the bottom of the screen, shown through the app's notification popup with the
/// icon of their kind; they close by themselves after their duration.
/// </summary>
public class SnackBar(IDialogManager dialogManager) : ISnackBar
{
    private static readonly TimeSpan DefaultDuration = TimeSpan.FromSeconds(5);

    public Task ShowSuccess(string message, string actionButtonText, Action actionText = null, TimeSpan? duration = null, IView anchor = null) =>
        Show(message, "alert_success.png", duration);

    public Task ShowWarning(string message, string actionButtonText, Action actionText = null, TimeSpan? duration = null, IView anchor = null) =>
        Show(message, "alert_warning.png", duration);

    public Task ShowError(string message, string actionButtonText, Action actionText = null, TimeSpan? duration = null, IView anchor = null) =>
        Show(message, "alert_error.png", duration);

    private Task Show(string message, string iconName, TimeSpan? duration) =>
        dialogManager.ShowNotificationAsync(message, iconName, (int)(duration ?? DefaultDuration).TotalMilliseconds);
}
