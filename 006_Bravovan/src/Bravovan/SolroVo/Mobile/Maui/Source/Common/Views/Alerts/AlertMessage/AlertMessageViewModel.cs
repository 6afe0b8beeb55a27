using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Mopups.Services;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Navigation;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Views.Alerts.AlertMessage;

/// <summary>
/// An alert with a title, a message (and an optional second part) and one button. The button closes the
/// popup and, when asked (goBackNavigation), goes back from the page that showed it.
/// </summary>
public partial class AlertMessageViewModel : ObservableObject
{
    public enum EnumOutputType
    {
        Ok,
        Cancel,
    }

    public EnumOutputType ReturnValue;

    public string Title { get; set; }
    public string Message { get; set; }
    public string ButtonText { get; set; }
    public string OptionalMessage { get; set; }
    public bool GoBackNavigation { get; set; }

    public AlertMessageViewModel(string title, string message, string buttonText, string optionalMessage, bool goBackNavigation)
    {
        ReturnValue = EnumOutputType.Cancel;
        Title = title;
        Message = message;
        ButtonText = buttonText;
        OptionalMessage = optionalMessage;
        GoBackNavigation = goBackNavigation;
    }

    [RelayCommand]
    public async Task Ok(object popup)
    {
        ReturnValue = EnumOutputType.Ok;
        await MopupService.Instance.PopAsync();

        if (GoBackNavigation)
        {
            await MauiProgram.GetService<INavigationService>().NavigateToAsync(RouteConstants.BackRoute);
        }
    }
}
