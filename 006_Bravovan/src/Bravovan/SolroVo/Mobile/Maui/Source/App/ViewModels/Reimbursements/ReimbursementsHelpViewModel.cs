using CommunityToolkit.Mvvm.Input;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Base;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Navigation;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Reimbursements
{
    public partial class ReimbursementsHelpViewModel : ViewModelBase
    {
        private readonly INavigationService _navigationService;

        [RelayCommand]
        private async void Close()
        {
            await _navigationService.NavigateToAsync(RouteConstants.BackRoute);
        }
    }
}
