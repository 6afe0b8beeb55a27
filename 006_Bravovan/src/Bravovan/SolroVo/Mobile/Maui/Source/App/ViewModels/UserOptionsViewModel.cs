/*
 * Builds the user options menu: an app version string and a role-dependent list of menu entries,
 * each of which either logs a view action and navigates to its route or, for the log-out entry,
 * asks for confirmation before signing out. The constructor only stores the storage and device
 * managers and sets empty defaults; InitializeAsync does the real setup. It computes the version,
 * creates the shared navigation command, loads the stored user and builds the entry list for that
 * user's role. Every entry holds the same command, which passes the tapped entry back to
 * OnNavigateToRoute.
 */
using CommunityToolkit.Maui.Core;
using CommunityToolkit.Mvvm.ComponentModel;
using System.Collections.ObjectModel;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models.UserOptions;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Base;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Authentication;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Device;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog.Parameters;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Logs;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Storage;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.TextResource;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.User;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Navigation;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.TextResources;
using static Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants.AppEnums;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels
{
    public partial class UserOptionsViewModel : ViewModelBase
    {
        #region Attributes

        /// <summary>
        /// Supplies the stored current user, whose Role decides which menu is built.
        /// </summary>
        private readonly IStorageManager _storageManager;
        /// <summary>
        /// Supplies the raw app version string and whether the app runs on iOS.
        /// </summary>
        private readonly IDeviceManager _deviceManager;

        #endregion

        #region Observable properties

        /// <summary>
        /// The toolkit generates a public notifying property from each of these fields, such as
        /// CurrentVersion from _currentVersion and MenuOptions from _menuOptions.
        /// </summary>
        [ObservableProperty]
        private bool _isVisible;

        [ObservableProperty]
        private bool _isRefreshingMenuOptions;

        [ObservableProperty]
        private MenuOption _selectedItem;

        [ObservableProperty]
        private User _currentUser;

        [ObservableProperty]
        private string _currentVersion;

        [ObservableProperty]
        private TableSection _mainTable;

        [ObservableProperty]
        private ObservableCollection<MenuOption> _menuOptions;

        #endregion

        #region Commands

        /// <summary>
        /// Stays null until InitializeAsync assigns it, and raises no change notification when
        /// assigned.
        /// </summary>
        public Command NavigateToRouteCommand { get; set; }

        #endregion

        #region Constructor

        public UserOptionsViewModel(INavigationService navigationService, ITextResourceManager textResourceManager, IPopupService popupService,
                                    IDialogManager dialogManager, IStorageManager storageManager, IAuthenticationManager authenticationManager,
                                    IUserService userService, IDeviceManager deviceManager, ILogManager logManager)
                                    : base(navigationService, textResourceManager, popupService, dialogManager, authenticationManager, userService, logManager)
        {
            _storageManager = storageManager;
            _deviceManager = deviceManager;
            // Gives the view a non-null version string until InitializeAsync fills in the real
            // one.
            CurrentVersion = string.Empty;
            // Starts with an empty list, which is what remains if the stored role is neither Guest
            // nor Member.
            MenuOptions = new ObservableCollection<MenuOption>();
        }

        #endregion

        #region Implementation

        public override async Task InitializeAsync()
        {
            CurrentVersion = GetCurrentVersion();
            // The command must exist before LoadOptionsByUserRole runs, because each MenuOption
            // copies the current NavigateToRouteCommand value when it is built; created later, the
            // entries would hold null.
            NavigateToRouteCommand = new Command<MenuOption>(OnNavigateToRoute);
            await LoadOptionsByUserRole();
            await base.InitializeAsync();
        }

        /// <summary>
        /// Gets the current version of the app.
        /// </summary>
        private string GetCurrentVersion()
        {
            // A null or empty version from the device manager becomes "-" instead of an empty
            // label.
            if (!string.IsNullOrEmpty(_deviceManager.CurrentAppVersion))
            {
                // Only on iOS is the first version part reduced; other platforms show the raw
                // string.
                if (_deviceManager.IsOniOS)
                    return SetCurrentVersion(_deviceManager.CurrentAppVersion);

                return _deviceManager.CurrentAppVersion;
            }
            
            return "-";
        }

        /// <summary>
        /// Sets the version number for the Apple Store by dividing the first part of the version number by 100 when it is 100 or more.
        /// </summary>
        private string SetCurrentVersion(string currentVersion)
        {
            // Split always returns at least one element, so firstPart is never null, though it can
            // be empty, for example when the version starts with a dot.
            string[] partVersion = currentVersion.Split('.');
            string firstPart = partVersion.FirstOrDefault();
            string newCurrentVersion = currentVersion;

            // A first part that is not an integer, or is below 100, leaves the version unchanged.
            // For example, "99.4" and "beta.1" both come back as given.
            if (int.TryParse(firstPart, out int officialPartVersion) && officialPartVersion >= 100)
            {
                // Integer division drops the remainder. For example, "102.3.1" becomes "1.3.1" and
                // "250.0" becomes "2.0".
                officialPartVersion = officialPartVersion / 100;
                firstPart = officialPartVersion.ToString();
                partVersion.SetValue(firstPart, 0);
                newCurrentVersion = string.Join(".", partVersion);
            }

            return newCurrentVersion;
        }

        /// <summary>
        /// Method to load the menu options corresponding to the user role
        /// </summary>
        /// <returns>The <see cref="Task"/> object.</returns>
        private async Task LoadOptionsByUserRole()
        {
            // Role is read straight from the returned user, so this expects the storage manager to
            // return a user object.
            CurrentUser = await _storageManager.GetCurrentUserInformationAsync();

            switch (CurrentUser.Role)
            {
                case UserRole.Guest:
                    GetGuestMenuOptions();
                    break;
                case UserRole.Member:
                    GetMemberMenuOptions();
                    break;
                // Any other role builds no menu and keeps whatever MenuOptions already holds.
                default:
                    break;
            }
        }

        /// <summary>
        /// Gets the corresponding list of options for the current member user information.
        /// </summary>
        private void GetMemberMenuOptions()
        {
            // Empties the old collection first, so views still bound to it see it cleared before
            // the new collection is assigned.
            MenuOptions.Clear();
            // Assigning through the generated setter raises the MenuOptions change notification,
            // so bound views switch to this new collection.
            MenuOptions = new ObservableCollection<MenuOption>()
            {
                new MenuOption() { Title = AppResources.Menu_Menu_MyInformation, OptionCommand = NavigateToRouteCommand, NavigationRoute = RouteConstants.UserInformation },
                new MenuOption() { Title = DeviceInfo.Current.Platform == DevicePlatform.Android ? AppResources.Menu_Menu_Security_Biometric : AppResources.Menu_Menu_Security, OptionCommand = NavigateToRouteCommand, NavigationRoute = RouteConstants.Security },
                new MenuOption() { Title = AppResources.Menu_Menu_Preferences, OptionCommand = NavigateToRouteCommand, NavigationRoute = RouteConstants.MyPreferences },
                new MenuOption() { Title = AppResources.Menu_Menu_ContactUs, OptionCommand = NavigateToRouteCommand, NavigationRoute = RouteConstants.ContactUs, Parameters = new Dictionary<string, object>() { { "ShowBackArrow", true } } },
                new MenuOption() { Title = AppResources.Menu_Menu_OurOffices, OptionCommand = NavigateToRouteCommand, NavigationRoute = RouteConstants.Offices },
                new MenuOption() { Title = AppResources.Menu_Menu_TermsAndConditions, OptionCommand = NavigateToRouteCommand, NavigationRoute = RouteConstants.TermsAndConditions, Parameters = new Dictionary<string, object>() { { "NavigatedFromMenu", true } } },
                new MenuOption() { Title = AppResources.Menu_Menu_Privacy, OptionCommand = NavigateToRouteCommand, NavigationRoute = RouteConstants.PrivacyPolicies },
                new MenuOption() { Title = AppResources.Menu_Menu_LogOut, OptionCommand = NavigateToRouteCommand, NavigationRoute = "LogOut", ShowSeparator = false }
            };
        }

        /// <summary>
        /// Gets the corresponding list of options for the current guest user.
        /// </summary>
        private void GetGuestMenuOptions()
        {
            // Guests get the member list without the user information, security and log-out
            // entries, and the privacy entry is the last one, so it hides the separator.
            MenuOptions.Clear();
            MenuOptions = new ObservableCollection<MenuOption>()
            {
                new MenuOption() { Title = AppResources.Menu_Menu_Preferences, OptionCommand = NavigateToRouteCommand, NavigationRoute = RouteConstants.MyPreferences },
                new MenuOption() { Title = AppResources.Menu_Menu_ContactUs, OptionCommand = NavigateToRouteCommand, NavigationRoute = RouteConstants.ContactUs, Parameters = new Dictionary<string, object>() { { "ShowBackArrow", true } }  },
                new MenuOption() { Title = AppResources.Menu_Menu_OurOffices, OptionCommand = NavigateToRouteCommand, NavigationRoute = RouteConstants.Offices },
                new MenuOption() { Title = AppResources.Menu_Menu_TermsAndConditions, OptionCommand = NavigateToRouteCommand, NavigationRoute = RouteConstants.TermsAndConditions, Parameters = new Dictionary<string, object>() { { "NavigatedFromMenu", true } } },
                new MenuOption() { Title = AppResources.Menu_Menu_Privacy, OptionCommand = NavigateToRouteCommand, NavigationRoute = RouteConstants.PrivacyPolicies, ShowSeparator = false }
            };

            // Raises a MenuOptions change notification explicitly, in addition to any raised by
            // the generated setter.
            OnPropertyChanged(nameof(MenuOptions));
        }

        /// <summary>
        /// Navigates to the route of the selected menu option
        /// </summary>
        /// <param name="menuOption"></param>
        private async void OnNavigateToRoute(MenuOption menuOption)
        {
            // Equals is called on this value, so each entry is expected to carry a non-null route.
            var route = menuOption.NavigationRoute;

            // Terms and conditions is checked on its own, outside the following else-if chain, so
            // its log call runs before that chain is evaluated.
            if (route.Equals(RouteConstants.TermsAndConditions))
            {
                await this.LogManager.Log(LogAction.ViewTermsAndConditionsFromMenu);
            }

            if (route.Equals(RouteConstants.ContactUs))
            {
                await this.LogManager.Log(LogAction.ViewContactUsFromMenu);
            }
            else if (route.Equals(RouteConstants.UserInformation))
            {
                await this.LogManager.Log(LogAction.ViewUserInformation);
            }
            else if (route.Equals(RouteConstants.MyPreferences))
            {
                await this.LogManager.Log(LogAction.ViewPreferences);
            }
            else if (route.Equals(RouteConstants.Security))
            {
                await this.LogManager.Log(LogAction.ViewSecurityPage);
            }
            else if (route.Equals(RouteConstants.Offices))
            {
                await this.LogManager.Log(LogAction.ViewOurOffices);
            }
            else if (route.Equals(RouteConstants.PrivacyPolicies))
            {
                await this.LogManager.Log(LogAction.ViewPrivacyPolicies);
            }

            // A second chain handles account removal logging and the log-out route, which ends the
            // method without navigating.
            if (route.Equals(RouteConstants.RemoveAccount))
            {
                await this.LogManager.Log(LogAction.ViewRemoveAccount);
            }
            else if (route.Equals("LogOut"))
            {
                // Sign-out may show a dialog, and the return ensures "LogOut" is never passed to
                // the navigation service as a route.
                await OnSignOut();
                return;
            }

            // Entries with parameters, such as ShowBackArrow for contact us or NavigatedFromMenu
            // for terms, pass them to the target page; all other entries navigate with the route
            // alone.
            if (menuOption.Parameters != null)
            {
                await NavigationService.NavigateToAsync(route, menuOption.Parameters);
            }
            else
            {
                await NavigationService.NavigateToAsync(route);
            }
        }

        /// <summary>
        /// Method to displays the log out alert.
        /// </summary>
        private async Task OnSignOut()
        {
            // Builds the confirmation alert with a title and accept and cancel texts, all taken
            // from app resources.
            var alertToShow = new ShowMessageParametersWithOptions
            {
                Title = AppResources.Menu_SignOutAlert_Title,
                AcceptText = AppResources.Menu_SignOutAlert_AcceptText,
                CancelText = AppResources.Menu_SignOutAlert_CancelText
            };

            var alertResult = await DialogManager.ShowMessageAsync(alertToShow);

            // Only acceptance continues. On cancel nothing is logged and the user stays signed in.
            if (alertResult)
            {
                // The sign-out action is logged before the base Logout runs.
                await this.LogManager.Log(LogAction.SignOut);
                await Logout();
            }
        }

        #endregion
    }
}
