/*
 * Shows a brief message in success, warning or error styling, each with an action button label, an
 * optional callback, an optional display duration and an optional anchor view.
 */
namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Helpers.SnackBar;

public interface ISnackBar
{
    /// <summary>
    /// actionButtonText is the label and actionText the callback run from it; a null duration or
    /// anchor passes no timing or placement.
    /// </summary>
    Task ShowSuccess(string message, string actionButtonText, Action actionText = null, TimeSpan? duration = null, IView anchor = null);
    Task ShowWarning(string message, string actionButtonText, Action actionText = null, TimeSpan? duration = null, IView anchor = null);
    Task ShowError(string message, string actionButtonText, Action actionText = null, TimeSpan? duration = null, IView anchor = null);
}
