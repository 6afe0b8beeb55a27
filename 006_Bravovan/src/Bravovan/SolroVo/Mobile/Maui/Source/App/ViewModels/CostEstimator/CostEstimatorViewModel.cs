/*
 * Runs the cost estimator hub screen. On initialization it reads the current user from storage,
 * picks one of two pharmacy calculator titles from the user's membership flag and logs the view.
 * Each of the two commands navigates onward with a BackToCostEstimator flag of true. The medical
 * services command skips impersonated users, and the pharmacy command first asks for confirmation
 * in a dialog.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Maui.Core;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Authentication;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.TextResource;

using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Base;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog.Parameters;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Logs;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Storage;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.User;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Navigation;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.TextResources;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.CostEstimator;

public partial class CostEstimatorViewModel : ViewModelBase
{
    #region Private Members

    /// <summary>
    /// Filled by InitializeAsync and refreshed by the commands. It is still null if a command runs
    /// before initialization has stored a user.
    /// </summary>
    private Models.User _currentUser;
    private readonly INavigationService _navigationService;
    private readonly ILogManager _logManager;
    private readonly IStorageManager _storageManager;

    #endregion;

    #region Observable Members

    [ObservableProperty]
    private string _pharmacyCalculatorTitle;

    #endregion;

    public CostEstimatorViewModel(INavigationService navigationService, ITextResourceManager textResourceManager,
        IPopupService popupService, IDialogManager dialogManager, IAuthenticationManager authenticationManager,
        IUserService userService, ILogManager logManager, IStorageManager storageManager)
        : base(navigationService, textResourceManager, popupService, dialogManager, authenticationManager, userService, logManager)
    {
        _navigationService = navigationService;
        _logManager = logManager;
        _storageManager = storageManager;
    }

    public override async Task InitializeAsync()
    {
        _currentUser = await _storageManager.GetCurrentUserInformationAsync();
        // The membership flag chooses between two resource strings. The generated
        // PharmacyCalculatorTitle setter raises change notification, so the bound title updates.
        PharmacyCalculatorTitle = _currentUser.IsCareMarkMember
            ? AppResources.CostEstimator_PharmacyCalculatorTitle_CareMark
            : AppResources.CostEstimator_PharmacyCalculatorTitle_Abarca;

        await LogManager.Log(AppEnums.LogAction.ViewCostEstimator);
    }

    /// <summary>
    /// The toolkit exposes this as MedicalServicesCommand, dropping the On prefix from the
    /// generated name.
    /// </summary>
    [RelayCommand]
    private async Task OnMedicalServices()
    {
        // The user is loaded lazily, so the command still works if it fires before InitializeAsync
        // has finished.
        if (_currentUser == null)
        {
            _currentUser = await _storageManager.GetCurrentUserInformationAsync();
        }

        // An impersonated session gets no log entry and no navigation, and the command simply
        // returns.
        if (!_currentUser.IsImpersonated)
        {
            await LogManager.Log(AppEnums.LogAction.OpenMedicalServices);

            // The key must match the QueryProperty name on MedicalServicesViewModel, which copies
            // it into ShowBackButton.
            Dictionary<string, object> paramToSend = new() { { "BackToCostEstimator", true } };
            await _navigationService.NavigateToAsync(RouteConstants.MedicalServicesPage, paramToSend);
        }
    }

    [RelayCommand]
    private async Task OnPharmacyCalculator()
    {
        // The user is reread on every tap, unlike in the medical services command, so the flag
        // used for the log entry is current.
        _currentUser = await _storageManager.GetCurrentUserInformationAsync();

        // Cancelling the dialog leaves the user on this page with nothing logged.
        if (await DialogManager.ShowMessageAsync(new ShowMessageParametersWithOptions(){
                Title = AppResources.PharmacyCalculator_PopUp_Title,
                Message = AppResources.PharmacyCalculator_PopUp_Message,
                AcceptText = AppResources.PharmacyCalculator_PopUp_Continue,
                CancelText = AppResources.PharmacyCalculator_PopUp_Cancel})){

            // This is the same flag as the title choice, so the logged action matches the
            // calculator variant named on screen.
            if (_currentUser.IsCareMarkMember)
            {
                await _logManager.Log(AppEnums.LogAction.OpenDrugCostCalculator);
            }
            else
            {
                await _logManager.Log(AppEnums.LogAction.OpenPharmacyCalculator);    
            }

            Dictionary<string, object> paramToSend = new() { { "BackToCostEstimator", true } };
           
            await _navigationService.NavigateToAsync(RouteConstants.PharmacyCalculatorPage, paramToSend);
        }
    }
}
