/*
 * Pairs an empty view model, which only hands its seven injected services to ViewModelBase, with a
 * placeholder page that just builds its XAML layout.
 */
using CommunityToolkit.Maui.Core;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Base;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Authentication;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Logs;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.TextResource;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.User;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Navigation;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Views.NotImplementedFunction
{
    public class NotImplementedFunctionViewModel : ViewModelBase
    {
        /// <summary>
        /// The base constructor takes dialogManager before authenticationManager and userService,
        /// so the arguments go on in a different order than they arrive; keep names matched if
        /// either list changes.
        /// </summary>
        public NotImplementedFunctionViewModel(INavigationService navigationService, ITextResourceManager textResourceManager, IPopupService popupService, IAuthenticationManager authenticationManager, IUserService userService, IDialogManager dialogManager, ILogManager logManager) : base(navigationService, textResourceManager, popupService, dialogManager, authenticationManager, userService, logManager)
        {
        }
    }

    public partial class NotImplementedFunctionPage 
    {
        public NotImplementedFunctionPage()
        {
            InitializeComponent();
        }
    }
}
