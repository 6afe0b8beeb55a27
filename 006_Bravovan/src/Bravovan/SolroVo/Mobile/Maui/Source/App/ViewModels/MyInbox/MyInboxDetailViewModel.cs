/*
 * Shows the detail of one inbox item. Shell query parameters fill the title, description and a
 * back flag through the matching properties. The back command returns to the previous page and
 * passes that flag on. The constructor only forwards its services to the base class.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using CommunityToolkit.Maui.Core;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Maui.Controls;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Base;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Authentication;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Logs;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.TextResource;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.User;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Navigation;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.MyInbox
{
    [QueryProperty("DetailTitle", "DetailTitle")]
    [QueryProperty("DetailDescription", "DetailDescription")]
    [QueryProperty("BackToRead", "BackToRead")]
    public partial class MyInboxDetailViewModel : ViewModelBase
    {
        /// <summary>
        /// The toolkit generates a public DetailTitle property with change notification, which the
        /// "DetailTitle" query parameter sets.
        /// </summary>
        [ObservableProperty]
        private string _detailTitle;
        [ObservableProperty]
        private string _detailDescription;
        /// <summary>
        /// Comes from the "BackToRead" query parameter and is handed back unchanged by CustomBack.
        /// </summary>
        [ObservableProperty]
        private bool _backToRead;
        
        public MyInboxDetailViewModel(
            INavigationService navigationService,
            ITextResourceManager textResourceManager,
            IPopupService popupService,
            IDialogManager dialogManager,
            ILogManager logManager,
            IAuthenticationManager authenticationManager,
            IUserService userService)
            : base(
                navigationService,
                textResourceManager,
                popupService,
                dialogManager,
                authenticationManager,
                userService,
                logManager)
        {

        }

        /// <summary>
        /// The toolkit generates CustomBackCommand from this method.
        /// </summary>
        [RelayCommand]
        private async Task CustomBack()
        {
            // The key is "BackToReadTab", not the incoming "BackToRead", so the previous page must
            // read that name.
            var parameter = new Dictionary<string, object>()
            {
                { "BackToReadTab", BackToRead},
            };
            // If the query never carried the flag, BackToRead keeps its default of false, and
            // false is sent.
            await NavigationService.NavigateToAsync(RouteConstants.BackRoute, parameter);
        }
    }
}
