/*
 * Entry point for modal UI: messages in three parameter shapes, errors, timed notifications, a
 * loading overlay and its hiding, action lists, a currency prompt, an ethnicity-and-race prompt
 * and the More bottom sheet. ShowMessageAsync overloads are chosen by parameter type:
 * ShowMessageParametersWithOptions returns a bool, the currency prompt a nullable decimal, while
 * the other two message forms return nothing.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog.Parameters;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Models;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.EthnicityRace.ApiResources;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog
{
    public interface IDialogManager
    {
        Task ShowMessageAsync(ShowMessageParameters parameters);
        Task<bool> ShowMessageAsync(ShowMessageParametersWithOptions parameters);
        Task ShowNotificationAsync(string title, string iconName, int closeOn = 5000);
        Task ShowMessageAsync(ShowMessageParametersWithButton parameters, string additionalMessages = null, bool goBackNavigation = false, ShowMessageParametersWithCustomColors colorsDefinition = null);
        Task ShowErrorAsync(ShowMessageParametersWithButton parameters);
        Task ShowLoadingAsync();
        Task HideDialogsAsync();
        Task ShowActionsListAsync(List<ActionItem> actions);
        Task<decimal?> ShowCurrencyPromptAsync(CurrencyInputAlertParameters parameters);
        Task<bool> ShowEthnicityAndRacePrompt(List<Ethnicity> ethnicities, List<Race> races);
        Task ShowMoreBottomSheet();
    }
}
