/*
 * Handles a tap on an item in the "More" bottom sheet: it checks the item, runs any gate the
 * item's route needs, logs the access, navigates, and then counts the selection. The bottom-sheet,
 * dialog and payments services decide whether the flow goes on. A disabled item, a failed or
 * refused payments check, a declined helper step or a cancelled confirmation each close or replace
 * the sheet and return early. Standard items go through in-app Shell routes, and other items open
 * through external navigation.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using Microsoft.Maui.Controls;
using Mopups.Pages;
using Mopups.Services;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models.MainApplicationModel.AccessTypes;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.ProviderDirectory.Pages.SelectLob;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Helpers;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog.Parameters;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Storage;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.UserApplications;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Payments;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Payments.Responses;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Navigation;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.TextResources;
using static Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants.AppEnums;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.MenuMore;

public partial class MenuMoreBottomSheetViewViewModel : ObservableObject
{
    /// <summary>
    /// Only set to true, and only after an item has passed the enabled check; the generated
    /// IsOptionSelected property raises change notifications for bindings.
    /// </summary>
    [ObservableProperty]
    private bool _isOptionSelected;

    /// <summary>
    /// These fields are resolved from the app's service container when the view model is built, so
    /// each service must be registered before this view model is created.
    /// </summary>
    private readonly IStorageManager _storageManager = MauiProgram.GetService<IStorageManager>();
    private readonly IUserApplication _userApplication = MauiProgram.GetService<IUserApplication>();
    private readonly INavigationService _navigationService = MauiProgram.GetService<INavigationService>();
    private readonly IPaymentsService _paymentsService = MauiProgram.GetService<IPaymentsService>();
    private readonly IDialogManager _dialogManager = MauiProgram.GetService<IDialogManager>();
    private readonly IBottomSheetManager _bottomSheetManager = MauiProgram.GetService<IBottomSheetManager>();

    /// <summary>
    /// The caller must pass an item that is not null. Every early return skips both the access log
    /// and the selection-count update at the end.
    /// </summary>
    public async Task SelectionAction(MenuMoreItemModel selectedItem)
    {
        // The user is read first because the guest check, the payments member id and the final
        // count update all use it.
        var currentUser = await _storageManager.GetCurrentUserInformationAsync();

        // A disabled item closes the sheet and shows the item's own reason, leaving
        // IsOptionSelected false.
        if (!selectedItem.IsMainApplicationEnabled)
        {
            await _bottomSheetManager.DismissTopAsync();
            await DisplayErrorMessage(selectedItem.ReasonDisabledTitle, selectedItem.ReasonDisabledMessage);
            return;
        }

        IsOptionSelected = true;

        if (selectedItem.ApplicationTypeId == MainApplicationApplicationType.Standard)
        {
            // A guest who picks the item whose id is 5 gets the SelectLobPopUp pushed through
            // Mopups instead of a navigation.
            if (selectedItem.MainAplicationId == 5 && currentUser.Role == UserRole.Guest)
            {
                await _bottomSheetManager.DismissTopAsync();
                var select = new SelectLobPopUp();
                await MopupService.Instance.PushAsync(select);
                return;
            }

            if (selectedItem.Route == RouteConstants.PaymentsSummaryPage)
            {

                GetMemberAllowedFinanceResponse response = null;

                try
                {
                    // Any exception from the finance call is tracked and shown as the service-down
                    // message, and the selection ends there.
                    response = await _paymentsService.GetMemberAllowedFinance(currentUser.MemberId);
                }
                catch (Exception ex)
                {
                    ErrorTrackingHelper.TrackError(ex);

                    await _bottomSheetManager.DismissTopAsync();
                    await _dialogManager.ShowMessageAsync(
                        new ShowMessageParametersWithButton
                        {
                            Title = AppResources.MyPayments_MyPayments_MemberNotAllowedTitle,
                            Message = AppResources.MyPayments_MyPayments_MemberNotAllowedMessageServiceDown,
                            ButtonText = AppResources.Common_GenericError_ButtonText
                        },
                        AppResources.MyPayments_MyPayments_MemberNotAllowedSecondMessage
                    );
                    return;
                }

                // A null response or a StatusCode of 1 is treated as not allowed and gets the
                // plain not-allowed message.
                if (response == null || response.StatusCode == 1)
                {
                    await _bottomSheetManager.DismissTopAsync();
                    await _dialogManager.ShowMessageAsync(
                        new ShowMessageParametersWithButton
                        {
                            Title = AppResources.MyPayments_MyPayments_MemberNotAllowedTitle,
                            Message = AppResources.MyPayments_MyPayments_MemberNotAllowedMessage,
                            ButtonText = AppResources.Common_GenericError_ButtonText
                        },
                        AppResources.MyPayments_MyPayments_MemberNotAllowedSecondMessage
                    );
                    return;
                }

                // A member with none of Balance, History or Pay is sent into the other-policy
                // payments flow, if the helper's first step returns true.
                if (!response.Balance && !response.History && !response.Pay)
                {
                    await _bottomSheetManager.DismissTopAsync();

                    var should = await OtherPolicyPaymentsHelper.OnOtherPolicyPaymentsStepOneAsync();
                    if (!should)
                    {
                        return;
                    }

                    // This changes the item object itself, so logging and navigation below use the
                    // step-one route. If the same instance is passed in again, it takes the
                    // else-if branch.
                    selectedItem.Route = RouteConstants.OtherPolicyPaymentsStepOne;
                }
            }

            else if (selectedItem.Route == RouteConstants.OtherPolicyPaymentsStepOne)
            {
                await _bottomSheetManager.DismissTopAsync();

                var should = await OtherPolicyPaymentsHelper.OnOtherPolicyPaymentsStepOneAsync();
                if (!should)
                {
                    return;
                }
            }

            // The pharmacy calculator needs the user to accept a confirmation; cancelling returns
            // before the log and the navigation.
            if (selectedItem.Route == RouteConstants.PharmacyCalculatorPage)
            {
                await _bottomSheetManager.DismissTopAsync();

                if (!await _dialogManager.ShowMessageAsync(new ShowMessageParametersWithOptions
                {
                    Title = AppResources.PharmacyCalculator_PopUp_Title,
                    Message = AppResources.PharmacyCalculator_PopUp_Message,
                    AcceptText = AppResources.PharmacyCalculator_PopUp_Continue,
                    CancelText = AppResources.PharmacyCalculator_PopUp_Cancel
                }))
                {
                    return;
                }
            }

            // Logging happens after every gate, so it records the route that will really be
            // opened, including a rewritten one.
            await ApplicationLogHelper.LogByRoute(selectedItem.Route, ApplicationAccessOrigin.FromMore);

            // Outside the More tab, the app goes to the More page under the root route and passes
            // the target as the "Route" parameter, with access type 0; the More page is left to
            // open it.
            if (Shell.Current.CurrentItem.CurrentItem.Title != AppResources.Home_Home_More)
            {
                await _navigationService.NavigateToAsync(RouteConstants.RootParentRoute + RouteConstants.MenuMorePage, new Dictionary<string, object>
                {
                    { "Route", selectedItem.Route }
                }, 0);
            }
            else
            {
                // When the More tab is already showing, the app goes straight to the route with
                // the item's own access type.
                await _navigationService.NavigateToAsync(selectedItem.Route, null, (int)selectedItem.AccessTypeId);
            }
        }
        else
        {
            // Non-standard items are logged by id and opened through external navigation with the
            // item's external route.
            await ApplicationLogHelper.LogById(selectedItem.MainAplicationId, ApplicationAccessOrigin.FromMore);
            await _navigationService.NavigateExternalToAsync(selectedItem.ExternalNavigationRoute, selectedItem.MainAplicationId);
        }

        // Every selection that gets past the gates reaches this count update.
        await _userApplication.IncreaseAppSelectionCountAsync(selectedItem.MainAplicationId, currentUser);
    }

    /// <summary>
    /// This method is static, so it gets the dialog manager from the container itself instead of
    /// using the instance field.
    /// </summary>
    private static async Task DisplayErrorMessage(string title, string message)
    {
        await MauiProgram.GetService<IDialogManager>().ShowErrorAsync(
            new ShowMessageParametersWithButton
            {
                Title = title,
                Message = message,
                ButtonText = AppResources.Common_GenericError_ButtonText
            }
        );
    }
}
