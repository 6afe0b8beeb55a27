/*
 * Backs a reimbursement help screen whose only action is a Close command that navigates back.
 * Every dependency is passed unchanged to ViewModelBase, and the navigation service is also kept
 * in a field so that Close can call it.
 */
using CommunityToolkit.Mvvm.Input;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Base;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Navigation;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Logs;
using CommunityToolkit.Maui.Core;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Authentication;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.TextResource;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.User;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Reimbursements
{
    public partial class ReimbursementsHelpViewModel : ViewModelBase
    {
        private readonly INavigationService _navigationService;

        public ReimbursementsHelpViewModel(
            INavigationService navigationService,
            ITextResourceManager textResourceManager,
            IPopupService popupService,
            IDialogManager dialogManager,
            IAuthenticationManager authenticationManager,
            IUserService userService,
            ILogManager logManager)
            : base(navigationService, textResourceManager, popupService, dialogManager, authenticationManager, userService, logManager)
        {
            // This is the same navigation instance that was handed to the base constructor.
            _navigationService = navigationService;
        }

        /// <summary>
        /// CommunityToolkit generates a CloseCommand from this method; because it returns void, the
        /// command cannot await the navigation or see whether it finished.
        /// </summary>
        [RelayCommand]
        private async void Close()
        {
            await _navigationService.NavigateToAsync(RouteConstants.BackRoute);
        }
    }
}
