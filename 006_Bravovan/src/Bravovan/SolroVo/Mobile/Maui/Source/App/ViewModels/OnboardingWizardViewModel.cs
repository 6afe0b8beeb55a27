/*
 * Builds the onboarding carousel's three cards and moves between them with commands.
 * InitializeAsync runs OnLoadPage inside the base IsBusyFor wrapper. OnLoadPage first checks for
 * maintenance and stops after redirecting if the app is under maintenance. Otherwise it refreshes
 * the language preference, picks Spanish or English image files and device-dependent row heights,
 * and replaces Cards. The back and advance commands keep Position inside the card range, so they
 * expect Cards to have been loaded. NavigateToUserOnboarding leaves for the auth page through
 * Shell rather than the injected navigation service.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using System.Collections.ObjectModel;
using CommunityToolkit.Maui.Core;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Authentication;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Logs;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.User;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Base;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Device;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.TextResource;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Navigation;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.TextResources;
using Helpers = Bravovan.SolroVo.Mobile.Maui.Source.Common.Helpers;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels
{
    /// <summary>
    /// The view model associated with
    /// the registration process.
    /// </summary>
    public partial class OnboardingWizardViewModel : ViewModelBase
    {
        #region Private properties

        /// <summary>
        /// Used only for the maintenance redirect in ValidateAppUnderMaintenance.
        /// </summary>
        private readonly INavigationService _navigationService;
        /// <summary>
        /// Used both to refresh the language preference and to read the culture that decides the
        /// image language.
        /// </summary>
        private readonly ITextResourceManager _textResourceManager;
        /// <summary>
        /// Its IsLargeDisplayDevice flag decides which row heights every card gets.
        /// </summary>
        private readonly IDeviceManager _deviceManager;

        #endregion

        public OnboardingWizardViewModel(INavigationService navigationService, ITextResourceManager textResourceManager,
            IPopupService popupService, IDialogManager dialogManager, IAuthenticationManager authenticationManager,
            IUserService userService, ILogManager logManager, IDeviceManager deviceManager)
            : base(navigationService, textResourceManager, popupService, dialogManager, authenticationManager, userService, logManager)
        {
            _navigationService = navigationService;
            _textResourceManager = textResourceManager;
            _deviceManager = deviceManager;
        }

        #region Observable properties

        /// <summary>
        /// Zero-based index into Cards; the two navigation commands keep it between 0 and
        /// Cards.Count - 1.
        /// </summary>
        [ObservableProperty]
        private int _position;

        /// <summary>
        /// No method in this class assigns it, so it holds its default unless set from outside.
        /// </summary>
        [ObservableProperty]
        private bool _isSwipeEnabled;

        /// <summary>
        /// Null until OnLoadPage gets past the maintenance check; each successful load replaces the
        /// whole collection with three new cards.
        /// </summary>
        [ObservableProperty]
        private ObservableCollection<Card>? _cards;

        #endregion

        #region Public methods

        /// <summary>
        /// Initializes the view model asynchronous.
        /// </summary>
        /// <returns></returns>
        public override async Task InitializeAsync()
        {
            // The whole load, including the maintenance check, runs inside the base class's
            // IsBusyFor wrapper.
            await IsBusyFor(async () =>
            {
                await OnLoadPage();
            });
        }

        #endregion

        #region Commands

        /// <summary>
        /// Navigates to user onboarding
        /// </summary>
        /// <returns></returns>
        [RelayCommand]
        private async Task NavigateToUserOnboarding()
        {
            // The route is the root route constant concatenated with the auth page constant.
            await Shell.Current.GoToAsync(RouteConstants.RootRoute + RouteConstants.AuthPage);
        }

        /// <summary>
        /// Advances the carousel cards.
        /// </summary>
        [RelayCommand]
        private void AdvanceCarouselCards()
        {
            // With three cards the highest index is 2, so at Position 2 nothing happens and the
            // carousel stops rather than wrapping; Cards must already be loaded.
            if (Position < Cards!.Count - 1)
            {
                Position += 1;
            }
        }

        /// <summary>
        /// Navigates back user onboarding.
        /// </summary>
        [RelayCommand]
        private void NavigateBackUserOnboarding()
        {
            // Position 0 is the floor; at the first card the call does nothing.
            if (Position >= 1)
            {
                Position -= 1;
            }
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Loads the onboarding cards.
        /// </summary>
        /// <returns></returns>
        private async Task OnLoadPage()
        {
            // The redirect has already happened inside the check, so returning here leaves Cards
            // as it was, null on a first load.
            if (await ValidateAppUnderMaintenance())
            {
                return;
            }

            // Awaited before the culture is read below, so any preference it applies is in place
            // for the language check.
            await _textResourceManager.SetCurrentLanguagePreference();

            // Compares the two-letter ISO name case-insensitively; any language other than Spanish
            // falls back to the English images.
            bool isSpanish = _textResourceManager.GetCulture().TwoLetterISOLanguageName
                .Equals(AppSettingsConstants.SpanishTwoLetterIsoName, StringComparison.InvariantCultureIgnoreCase);

            // On large displays the title and description rows share space 3:2 (3* and 2*);
            // otherwise the title takes the star row and the description sizes to its content.
            GridLength titleRowHeight = _deviceManager.IsLargeDisplayDevice ? new GridLength(3, GridUnitType.Star) : GridLength.Star;

            GridLength descriptionRowHeight = _deviceManager.IsLargeDisplayDevice ? new GridLength(2, GridUnitType.Star) : GridLength.Auto;

            // The first card hides the back button, and only the third sets IsLastImage; all three
            // share the same row heights.
            Cards = new ObservableCollection<Card>
            {
                new Card()
                {
                    // For example, index 1 with isSpanish true gives "onboarding_wizard_es_1.png".
                    ImageBackground = GetBackgroundImage(1, isSpanish),
                    TitleText = AppResources.Account_OnboardingWizard_FirstSlideTitle,
                    MessageText = AppResources.Account_OnboardingWizard_FirstSlideText,
                    IsBackButtonVisible = false,
                    TitleRowHeight = titleRowHeight,
                    DescriptionRowHeight = descriptionRowHeight,
                },
                new Card()
                {
                    ImageBackground = GetBackgroundImage(2, isSpanish),
                    TitleText = AppResources.Account_OnboardingWizard_SecondSlideTitle,
                    MessageText = AppResources.Account_OnboardingWizard_SecondSlideText,
                    IsBackButtonVisible = true,
                    TitleRowHeight = titleRowHeight,
                    DescriptionRowHeight = descriptionRowHeight,
                },
                new Card()
                {
                    ImageBackground = GetBackgroundImage(3, isSpanish),
                    TitleText = AppResources.Account_OnboardingWizard_ThirdSlideTitle,
                    MessageText = AppResources.Account_OnboardingWizard_ThirdSlideText,
                    IsLastImage = true,
                    IsBackButtonVisible = true,
                    TitleRowHeight = titleRowHeight,
                    DescriptionRowHeight = descriptionRowHeight,
                }
            };
        }

        /// <summary>
        /// Validates the app under maintenance.
        /// </summary>
        /// <returns>The TRUE and navigates to error page when app is under maintenance</returns>
        private async Task<bool> ValidateAppUnderMaintenance()
        {
            // If the lambda never reaches its assignment, the flag stays false, no redirect
            // happens and the page load goes on.
            bool isUnderMaintenance = false;

            await ExecuteServiceCallOnPageAsync(async () =>
            {
                isUnderMaintenance = await Helpers.MaintenanceHelper.IsAppUnderMaintenanceAsync();
            });

            if (isUnderMaintenance)
            {
                // Sends the user to the maintenance error page before true is returned, so the
                // caller only has to stop.
                await _navigationService.NavigateToAsync(
                    RouteConstants.MaintenanceErrorPage);
            }

            return isUnderMaintenance;
        }

        /// <summary>
        /// Gets the background image.
        /// </summary>
        /// <param name="index">The index on image</param>
        /// <param name="isSpanish">The is spanish.</param>
        /// <returns>The file name of the background image</returns>
        private static string GetBackgroundImage(int index, bool isSpanish)
        {
            // Only "es" or "en" is produced; the index is inserted unchanged, so image files must
            // be numbered 1 to 3 per language.
            string culture = isSpanish ? "es" : "en";
            return $"onboarding_wizard_{culture}_{index}.png";
        }

        #endregion
    }

    /// <summary>
    /// The class associated with a card
    /// </summary>
    public class Card
    {
        /// <summary>
        /// File name built by GetBackgroundImage, such as "onboarding_wizard_en_2.png".
        /// </summary>
        public string? ImageBackground { get; set; }

        public string? TitleText { get; set; }

        public string? MessageText { get; set; }

        /// <summary>
        /// True only on the third card built in OnLoadPage.
        /// </summary>
        public bool IsLastImage { get; set; }

        /// <summary>
        /// False only on the first card, where there is nothing to go back to.
        /// </summary>
        public bool IsBackButtonVisible { get; set; }

        /// <summary>
        /// Set from the device size: 3* on large displays, otherwise a plain star.
        /// </summary>
        public GridLength TitleRowHeight { get; set; }

        /// <summary>
        /// 2* on large displays, otherwise Auto.
        /// </summary>
        public GridLength DescriptionRowHeight { get; set; }
    }
}
