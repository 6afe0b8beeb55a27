/*
 * Loads the privacy policy HTML from the agreements service and shows it in a web view styled for
 * the current light or dark theme. InitializeAsync starts GetPrivacyPolicies, which is async void,
 * and then returns base.InitializeAsync while the load may still be running. GetPrivacyPolicies
 * sets CurrentState to "Loading", runs the fetch, styling and logging inside
 * ExecuteServiceCallOnPageAsync, then sets "Success". The policy Id from the response is logged as
 * a ViewPrivacyPolicies action.
 */
using CommunityToolkit.Maui.Core;
using CommunityToolkit.Mvvm.ComponentModel;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Base;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.ExtensionMethods;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Authentication;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Logs;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.TextResource;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Agreements;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.User;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Navigation;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels
{
    /// <summary>
    /// La clase asociada con las políticas de privacidad
    /// </summary>
    public partial class PrivacyPoliciesViewModel : ViewModelBase
    {
        #region Private fields

        /// <summary>
        /// Records that the policy was viewed, with its Id.
        /// </summary>
        private readonly ILogManager _logManager;
        /// <summary>
        /// Source of the privacy policy content and Id.
        /// </summary>
        private readonly IAgreementsService _agreementsService;

        #endregion

        public PrivacyPoliciesViewModel(INavigationService navigationService, ITextResourceManager textResourceManager,
            IPopupService popupService, IDialogManager dialogManager, IAuthenticationManager authenticationManager,
            IUserService userService, ILogManager logManager, IAgreementsService agreementsService)
            : base(navigationService, textResourceManager, popupService, dialogManager, authenticationManager, userService, logManager)
        {
            _logManager = logManager;
            _agreementsService = agreementsService;
        }

        #region Observable properties

        /// <summary>
        /// Obtiene o establece el origen web de las políticas de privacidad
        /// </summary>
        [ObservableProperty]
        private WebViewSource _privacyPoliciesContent;

        #endregion

        /// <summary>
        /// Inicializa la vista asociada al ViewModel de forma asíncrona
        /// </summary>
        /// <returns>Una tarea que representa la operación de inicialización</returns>
        public override Task InitializeAsync()
        {
            // Not awaited: this returns at the first await inside GetPrivacyPolicies, so base
            // initialization runs alongside the request.
            GetPrivacyPolicies();

            return base.InitializeAsync();
        }

        #region Public methods

        /// <summary>
        /// Obtiene las políticas de privacidad
        /// </summary>
        /// <returns></returns>
        public async void GetPrivacyPolicies()
        {
            // CurrentState takes plain strings; "Loading" here is followed by "Success" at the
            // end.
            CurrentState = "Loading";

            await ExecuteServiceCallOnPageAsync(async () =>
            {
                // Read before the request; when Application.Current is null the comparison is
                // false, so light-theme styles are used.
                var isDarkTheme = Application.Current?.RequestedTheme == AppTheme.Dark;

                var response = await _agreementsService.GetPrivacyPoliciesAsync();

                // Wraps the styled HTML string in an HtmlWebViewSource so the bound web view
                // renders markup rather than loading a URL.
                PrivacyPoliciesContent = new HtmlWebViewSource
                {
                    Html = response.PrivacyPoliciesContent.InjectThemeStyles(isDarkTheme)
                };

                // The log runs after the content is assigned, so the page is updated even before
                // logging finishes.
                await _logManager.Log(AppEnums.LogAction.ViewPrivacyPolicies, new
                {
                    PolicyId = response.Id
                });
            });

            // Set once the wrapped call returns.
            CurrentState = "Success";
        }

        #endregion
    }
}
