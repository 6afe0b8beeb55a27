/*
 * Opens either the write us page or the call lines page for a chosen kind of line, with a title
 * picked from that kind. Each choice is logged before navigating. ShowBackArrow can be set from
 * the navigation query.
 */
using CommunityToolkit.Maui.Core;
using CommunityToolkit.Mvvm.Input;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models.ContactUs;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Base;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Authentication;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Logs;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.TextResource;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.User;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Navigation;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.TextResources;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.ContactUs;

/// <summary>
/// The contact us hub: the call lines by kind (call center, teleconsultation, nurse advice) and
/// the way to write us.
/// </summary>
[QueryProperty(nameof(ShowBackArrow), nameof(ShowBackArrow))]
public partial class ContactUsViewModel : ViewModelBase
{
    public ContactUsViewModel(INavigationService navigationService, ITextResourceManager textResourceManager,
        IPopupService popupService, IDialogManager dialogManager, IAuthenticationManager authenticationManager,
        IUserService userService, ILogManager logManager)
        : base(navigationService, textResourceManager, popupService, dialogManager, authenticationManager, userService, logManager)
    {
    }

    /// <param name="option">The kind of lines: "CallCenter", "TeleConsulta" or "TeleConsejo".</param>
    [RelayCommand]
    private async Task OpenCallLines(string option)
    {
        // Any option other than "TeleConsulta" or "TeleConsejo" gets the call center title,
        // including null and values with different casing. The option itself is passed on
        // unchanged.
        var title = option switch
        {
            "TeleConsulta" => AppResources.ContactUs_CallLines_TeleconsultaTitle,
            "TeleConsejo" => AppResources.ContactUs_CallLines_TeleconsejoTitle,
            _ => AppResources.ContactUs_CallLines_CallCenterTitle,
        };

        // The choice is logged before navigation starts.
        await LogManager.Log(AppEnums.LogAction.ViewCallLines, new { Option = option });
        // The page receives one DictionaryCallLine under the "CallLines" key, carrying the title
        // and the raw option as lineAttentionCalls.
        await NavigationService.NavigateToAsync(RouteConstants.CallLines, new Dictionary<string, object>
        {
            { "CallLines", new DictionaryCallLine { Title = title, lineAttentionCalls = option } },
        });
    }

    [RelayCommand]
    private async Task WriteUs()
    {
        // Logs the visit before opening the write us page.
        await LogManager.Log(AppEnums.LogAction.ViewWriteUs);
        await NavigationService.NavigateToAsync(RouteConstants.WriteUs);
    }
}
