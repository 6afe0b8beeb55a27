/*
 * Shows dialogs and reports what the user chose. Push builds and pushes popups on the main thread,
 * and the methods that return an answer then await the popup's PopupClosedTask, so the caller
 * resumes only after it closes; the notification method returns as soon as its popup is up.
 * Alerts, the loading popup and the edit sheet share the one Mopups stack, which HideDialogsAsync
 * empties, while action and More sheets go through the bottom sheet manager and the amount prompt
 * uses the toolkit popup on the current Shell page.
 */
using CommunityToolkit.Maui.Views;
using Mopups.Services;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.MenuMore;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.More;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.User.EditInformation;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.ApiModels;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog.Parameters;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Models;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.EthnicityRace.ApiResources;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.TextResources;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Views.Alerts.AlertMessage;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Views.Alerts.AlertNotification;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Views.Alerts.AlertWithCurrencyInput;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Views.Alerts.AlertYesNo;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Views.LoadingPages.LoadingPopup;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Views.PopUp.BottomSheet.ActionsList;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog
{
    /// <summary>
    /// Shows the app's alerts (Mopups popups, and the toolkit popup for amounts), the loading
    /// popup, the edit-information sheet and the bottom sheets, and hands back what the user chose.
    /// </summary>
    public class DialogManager : IDialogManager
    {
        private readonly IBottomSheetManager _bottomSheetManager;

        public DialogManager(IBottomSheetManager bottomSheetManager)
        {
            _bottomSheetManager = bottomSheetManager;
        }

        public async Task ShowMessageAsync(ShowMessageParameters parameters)
        {
            // Returns once the popup is shown; awaiting PopupClosedTask holds the caller until the
            // user closes it.
            var popup = await Push(() => new AlertMessagePopup(parameters.Title, parameters.Message, AppResources.DialogManager_OkButton));
            await popup.PopupClosedTask;
        }

        /// <summary>True when the user accepted.</summary>
        public async Task<bool> ShowMessageAsync(ShowMessageParametersWithOptions parameters)
        {
            var popup = await Push(() => new AlertYesNoPopup(parameters.Title, parameters.Message, parameters.AcceptText, parameters.CancelText));
            // Any close result other than Yes gives false.
            return await popup.PopupClosedTask == AlertYesNoViewModel.EnumOutputType.Yes;
        }

        /// <summary>Shows a notification that closes by itself after closeOn milliseconds.</summary>
        public async Task ShowNotificationAsync(string title, string iconName, int closeOn = 5000)
        {
            // Not awaited to close: returns once shown, and the popup closes itself after closeOn
            // ms, e.g. SnackBar's 5 second default arrives as 5000.
            await Push(() => new AlertNotificationPopUp(title, iconName, closeOn));
        }

        public async Task ShowMessageAsync(ShowMessageParametersWithButton parameters, string additionalMessages = null, bool goBackNavigation = false, ShowMessageParametersWithCustomColors colorsDefinition = null)
        {
            // DisplayAlertErrorEvent is a tag, so it becomes null instead of shown text; a null
            // ButtonText falls back to the DialogManager_OkButton resource and a null
            // colorsDefinition passes null for all three button colors.
            var popup = await Push(() => new AlertMessagePopup(
                parameters.Title,
                parameters.Message,
                parameters.ButtonText ?? AppResources.DialogManager_OkButton,
                additionalMessages == EventConstants.DisplayAlertErrorEvent ? null : additionalMessages,
                goBackNavigation,
                colorsDefinition?.BackgroundColorButton,
                colorsDefinition?.TextColorButton,
                colorsDefinition?.BorderColorButton));
            await popup.PopupClosedTask;
        }

        /// <summary>Closes the loading and any other dialog, then shows the error.</summary>
        public async Task ShowErrorAsync(ShowMessageParametersWithButton parameters)
        {
            // Emptying the stack first, loading popup included, leaves nothing showing once the
            // user dismisses the error.
            await HideDialogsAsync();
            await ShowMessageAsync(parameters);
        }

        public async Task ShowLoadingAsync()
        {
            await MainThread.InvokeOnMainThreadAsync(async () =>
            {
                // Only the top popup is checked: a loading popup already on top is not pushed
                // again, but one under another popup does not prevent a second.
                if (MopupService.Instance.PopupStack.LastOrDefault() is not LoadingPopup)
                {
                    await MopupService.Instance.PushAsync(new LoadingPopup());
                }
            });
        }

        public async Task HideDialogsAsync()
        {
            await MainThread.InvokeOnMainThreadAsync(async () =>
            {
                // Pops without animation until the stack is empty, so bottom sheets pushed there
                // by the bottom sheet manager close as well.
                while (MopupService.Instance.PopupStack.Any())
                {
                    await MopupService.Instance.PopAsync(false);
                }
            });
        }

        public async Task ShowActionsListAsync(List<ActionItem> actions)
        {
            var viewModel = MauiProgram.GetService<ActionsListViewModel>();
            // Actions are loaded before the view is built, so the sheet opens filled.
            viewModel.LoadActions(actions);
            await _bottomSheetManager.ShowAsync(new ActionListBottomSheetView(viewModel));
        }

        /// <summary>The amount entered, or null when cancelled.</summary>
        public async Task<decimal?> ShowCurrencyPromptAsync(CurrencyInputAlertParameters parameters)
        {
            return await MainThread.InvokeOnMainThreadAsync(async () =>
            {
                var popup = new AlertWithCurrencyInputPopup(
                    parameters.Title,
                    parameters.Message,
                    parameters.DefaultValue,
                    parameters.SecondMessage,
                    parameters.IsSecondMessageVisible,
                    AppResources.Alerts_AlertWithInput_SaveButton,
                    AppResources.Alerts_AlertWithInput_CancelButton);

                // Needs Shell.Current with a current page to host the popup.
                var result = await Shell.Current.CurrentPage.ShowPopupAsync(popup);
                // The toolkit popup's close value; anything that is not a decimal, such as a
                // cancel, becomes null.
                return result as decimal?;
            });
        }

        /// <summary>
        /// Opens the edit-information sheet; true when the member's information was saved.
        /// </summary>
        public async Task<bool> ShowEthnicityAndRacePrompt(List<Ethnicity> ethnicities, List<Race> races)
        {
            // Only building and pushing run inside the main-thread call; waiting for the close
            // happens after it returns.
            var popup = await MainThread.InvokeOnMainThreadAsync(async () =>
            {
                var page = new EditInformationPopup(MauiProgram.GetService<EditInformationPopUpViewModel>(), ethnicities, races);
                await MopupService.Instance.PushAsync(page, false);
                return page;
            });

            // A null or any other close result counts as not saved.
            return await popup.PopupClosedTask is BottomSheetPopupResult { Success: true };
        }

        public async Task ShowMoreBottomSheet()
        {
            var view = new MenuMoreBottomSheetView(MauiProgram.GetService<MenuMoreBottomSheetViewViewModel>());
            // Options load before the push, so the sheet appears already filled.
            await view.LoadOptions();
            await _bottomSheetManager.ShowAsync(view);
        }

        /// <summary>
        /// Generic over the Mopups page type so callers get the concrete popup back and can await
        /// its own PopupClosedTask result.
        /// </summary>
        private static Task<T> Push<T>(Func<T> create) where T : Mopups.Pages.PopupPage =>
            MainThread.InvokeOnMainThreadAsync(async () =>
            {
                var popup = create();
                await MopupService.Instance.PushAsync(popup);
                return popup;
            });
    }
}
