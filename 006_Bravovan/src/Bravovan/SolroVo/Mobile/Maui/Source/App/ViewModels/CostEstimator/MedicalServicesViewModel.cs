/*
 * Looks up the medical services address for the app's current language and exposes it as
 * MedicalServiceSource. Initialization copies the BackToCostEstimator navigation flag into
 * ShowBackButton and keeps IsBusy raised around the service call.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Maui.Core;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Authentication;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Logs;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.User;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Navigation;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Base;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.TextResource;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.CostEstimator;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.TextResources;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.CostEstimator
{
    [QueryProperty(nameof(BackToCostEstimator), "BackToCostEstimator")]
    public partial class MedicalServicesViewModel : ViewModelBase
    {
        #region Members

        private readonly ITextResourceManager _textResourceManager;
        private readonly ICostEstimatorService _costEstimatorService;

        /// <summary>
        /// The QueryProperty attribute fills this from the BackToCostEstimator query key, which the
        /// cost estimator hub sends as true.
        /// </summary>
        public bool BackToCostEstimator { get; set; }

        [ObservableProperty]
        private bool _isBusy;

        [ObservableProperty]
        private string _medicalServiceSource;

        [ObservableProperty]
        private bool _showBackButton;

        #endregion

        public MedicalServicesViewModel(INavigationService navigationService, ITextResourceManager textResourceManager,
            IPopupService popupService, IDialogManager dialogManager, IAuthenticationManager authenticationManager,
            IUserService userService, ILogManager logManager, ICostEstimatorService costEstimatorService)
            : base(navigationService, textResourceManager, popupService, dialogManager, authenticationManager, userService, logManager)
        {
            _textResourceManager = textResourceManager;
            _costEstimatorService = costEstimatorService;
        }

        public override async Task InitializeAsync()
        {
            IsBusy = true;
            // The value is copied once here, so a later change to BackToCostEstimator does not
            // update ShowBackButton.
            ShowBackButton = BackToCostEstimator;

            await ExecuteServiceCallOnPageAsync(async () =>
            {
                // Only a culture whose two-letter name matches the English constant, ignoring
                // case, maps to English. Any other culture, for example French, falls back to the
                // Spanish constant.
                var language = (_textResourceManager.GetCulture()).TwoLetterISOLanguageName
                    .Equals(AppSettingsConstants.EnglishTwoLetterIsoName, StringComparison.InvariantCultureIgnoreCase)
                    ? AppSettingsConstants.EnglishTwoLetterIsoName
                    : AppSettingsConstants.SpanishTwoLetterIsoName;
                // The address is stored in a bindable property rather than returned, so the page
                // picks it up through change notification.
                MedicalServiceSource = await _costEstimatorService.GetMedicalServiceUrl(language);
            });

            IsBusy = false;


        }
    }
}
