/*
 * Popup offering account removal by phone: one command logs the request and opens the phone dialer
 * with a number from the text resources, and the other closes the popup through the Mopups stack.
 */
namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.User.RemoveAccount;

using CommunityToolkit.Mvvm.Input;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Helpers;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Logs;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Views.CustomElements;
using Microsoft.Maui.ApplicationModel.Communication;
using Mopups.Services;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.TextResources;

public partial class RemoveAccountPopUp : PopUp
{
    private readonly ILogManager _logManager = MauiProgram.GetService<ILogManager>();

    public RemoveAccountPopUp()
    {
        this.InitializeComponent();

        // Binding to itself lets the XAML reach the commands generated by RelayCommand.
        this.BindingContext = this;
    }

    [RelayCommand]
    private async Task CallRemoveAccount()
    {
        // Logged before dialing, so the attempt is recorded even if the dialer fails.
        await _logManager.Log(AppEnums.LogAction.RemoveAccountCallPhone);

        // A missing number or a device without a dialer is ignored silently; other errors go to
        // error tracking.
        try
        {
            PhoneDialer.Open(AppResources.Menu_RemoveAccount_CallPhone);
        }
        catch (ArgumentNullException)
        {
        }
        catch (FeatureNotSupportedException)
        {
        }
        catch (Exception error)
        {
            ErrorTrackingHelper.TrackError(error);
        }
    }

    [RelayCommand]
    private async Task Cancel()
    {
        await MopupService.Instance.PopAsync();
    }
}
