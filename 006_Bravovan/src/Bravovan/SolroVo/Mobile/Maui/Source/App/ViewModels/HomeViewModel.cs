/*
 * Backs the app's home screen: it loads the signed-in user from storage, refreshes that user's
 * record from the user service once per view model, and fills the header, quick-access tiles,
 * impersonation label and notification list. InitializeAsync resets paging and calls LoadHomePage.
 * LoadHomePage picks a guest path, which loads only anonymous notifications, or a signed-in path
 * that also builds the header, photo, tiles, inbox alert and ethnicity/race prompt flag. Most
 * steps read the shared CurrentUser and PrimaryUser properties, so those two are set before
 * anything else runs. Notification responses are mapped into NotificationModel and ActionItem
 * objects. OnSelectAction later runs an item's command, or the handler from the action factory.
 */
using System.Collections.ObjectModel;
using CommunityToolkit.Maui.Core;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models.MainApplicationModel;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Base;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Actions;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Dtos;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Helpers;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Configuration;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Authentication;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Device;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog.Parameters;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Logs;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.MemberGuest;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Storage;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.TextResource;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.User;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.UserApplications;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Messages;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Models;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.EthnicityRace;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.User;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Navigation;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Notifications;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Notifications.Requests;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Notifications.Responses;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.EthnicityRace.ApiResources;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels;

public partial class HomeViewModel : ViewModelBase
{
    /// <summary>
    /// Supplies the ethnicity and race lists that OnUpdateInformation shows in its prompt.
    /// </summary>
    private readonly IEthnicityRaceService _ethnicityRaceService;

    private readonly IStorageManager _storageManager;

    /// <summary>
    /// Resolves a handler from an action type in OnSelectAction when a notification action has no
    /// command of its own.
    /// </summary>
    private readonly IActionFactory _actionFactory;

    private readonly INotificationsService _notificationsService;

    /// <summary>
    /// Read once per type from configuration. Every notification request uses it as the look-back
    /// window: with a value of 6, DateFrom is the current UTC time minus 6 months.
    /// </summary>
    private static readonly int _maxMonthsHistory = ConfigurationManager
                                                    .Settings
                                                    .NotificationsCenterMaxMonthsHistory;

    /// <summary>
    /// Page size for the home notification list; the inbox alert request uses a page size of 1
    /// instead.
    /// </summary>
    private static readonly int _pageSize = ConfigurationManager
                                            .Settings
                                            .NotificationsCenterPageSize;

    private readonly ILogManager _logManager;

    private readonly IUserDataManager _userDataManager;
    private readonly IMemberGuestManager _memberGuestManager;
    private readonly IUserApplication _userApplications;
    private readonly IDeviceManager _deviceManager;

    [ObservableProperty]
    private string? _cellphoneValue;

    [ObservableProperty]
    private bool _isGuestUser;

    /// <summary>
    /// Set to the Empty or Success screen state at the end of LoadNotifications, depending on
    /// whether any notification was mapped.
    /// </summary>
    [ObservableProperty]
    private string _currentStateNotifications;

    [ObservableProperty]
    private ObservableCollection<QuickAccessItemModel> _quickAccessItemModels;

    /// <summary>
    /// One-based page counter for home notifications. InitializeAsync resets it to 0, and
    /// LoadNotifications pre-increments it, so the first request asks for page 1.
    /// </summary>
    [ObservableProperty]
    private int _currentPage;

    [ObservableProperty]
    private int _totalItems;

    /// <summary>
    /// Stamped with the current UTC time each time a signed-in notification request is built.
    /// </summary>
    [ObservableProperty]
    private DateTime _dateTo;

    /// <summary>
    /// Starts true, so that CheckUserInformation runs on the first non-impersonated load of this
    /// instance and then not again.
    /// </summary>
    [ObservableProperty]
    private bool _isFirstTime;

    [ObservableProperty]
    private ObservableCollection<NotificationModel> _notificationItems;

    /// <summary>
    /// The three fixed header tiles, filled from QuickAccessItems by SetQuickAccess.
    /// SetMyInboxAlert may replace the first tile with the inbox tile.
    /// </summary>
    [ObservableProperty]
    private QuickAccessItemModel _quickAccessItem1 = default!;

    [ObservableProperty]
    private QuickAccessItemModel _quickAccessItem2 = default!;

    [ObservableProperty]
    private QuickAccessItemModel _quickAccessItem3 = default!;

    [ObservableProperty]
    private string? _userName;

    [ObservableProperty]
    private ImageSource? _memberAvatarImageSource;

    /// <summary>
    /// Set only when no member photo is available; the value depends on PrimaryUser's gender.
    /// </summary>
    [ObservableProperty]
    private string _avatarBackgroundColor;

    [ObservableProperty]
    private bool _isVisibleImpersonateMember;

    [ObservableProperty]
    private string _impersonateMember;

    /// <summary>
    /// The user read from storage by LoadHomePage. Most other methods read their role, ids and
    /// flags from it.
    /// </summary>
    [ObservableProperty]
    private User _currentUser;

    /// <summary>
    /// The account the session belongs to, from the member guest manager. It supplies the avatar
    /// name and gender and the role checks in SetConfigurationHeader, and its role id is sent as
    /// ImpersonatedUserRoleId while impersonating.
    /// </summary>
    [ObservableProperty]
    private PrimaryUser _primaryUser;

    [ObservableProperty]
    private bool _canEditEthnicityRace;

    /// <summary>
    /// Guests get (0,0) and signed-in users get (0,1), set at the end of LoadHomePage.
    /// </summary>
    [ObservableProperty]
    private Point _linearGradientEndPoint;

    [ObservableProperty]
    private bool _settingsOptionIsVisible;

    [ObservableProperty]
    private bool _memberGuestOptionIsVisible;

    /// <summary>
    /// Replaced by a new collection on each SetQuickAccess call, so the generated setter raises a
    /// change notification for it.
    /// </summary>
    [ObservableProperty]
    private ObservableCollection<QuickAccessItemModel> _quickAccessItems;

    public HomeViewModel(INavigationService navigationService, ITextResourceManager textResourceManager,
        IPopupService popupService, IDialogManager dialogManager, IAuthenticationManager authenticationManager,
        IUserService userService, ILogManager logManager, IEthnicityRaceService ethnicityRaceService,
        IStorageManager storageManager, IActionFactory actionFactory, INotificationsService notificationsService,
        IUserDataManager userDataManager, IMemberGuestManager memberGuestManager, IUserApplication userApplications,
        IDeviceManager deviceManager)
        : base(navigationService, textResourceManager, popupService, dialogManager, authenticationManager, userService, logManager)
    {
        // Fields are assigned directly, so no property change notifications are raised while the
        // object is being built.
        _ethnicityRaceService = ethnicityRaceService;
        _storageManager = storageManager;
        _actionFactory = actionFactory;
        _notificationsService = notificationsService;
        _logManager = logManager;
        _userDataManager = userDataManager;
        _memberGuestManager = memberGuestManager;
        _userApplications = userApplications;
        _deviceManager = deviceManager;
        // Both collections exist from the start, so the Clear calls in LoadHomePage and
        // LoadNotifications never run on null.
        _quickAccessItems = new ObservableCollection<QuickAccessItemModel>();
        _notificationItems = new ObservableCollection<NotificationModel>();
        _isFirstTime = true;
    }

    /// <summary>
    /// Overrides the base class flag to false for this view.
    /// </summary>
    protected override bool ShowServiceErrorGoHomeButton => false;

    public async Task LoadHomePage()
    {
        // Read first, because every later step branches on this user's role, impersonation state
        // and ids.
        CurrentUser = await _storageManager.GetCurrentUserInformationAsync();

        IsGuestUser = CurrentUser.Role == AppEnums.UserRole.Guest;

        QuickAccessItems.Clear();

        // Shows the loading state, with the anonymous variant for guests, until Success is set
        // after the notifications load.
        CurrentState = IsGuestUser ? AppEnums.ScreenState.LoadingAnonymous : AppEnums.ScreenState.Loading;

        PrimaryUser = await _memberGuestManager.GetPrimaryUserAsync();

        // The server refresh runs only on the first load, and is skipped entirely while
        // impersonating. It runs before the header and tiles are built, but CurrentUser itself is
        // not reloaded after it.
        if (IsFirstTime && !CurrentUser.IsImpersonated)
        {
            IsFirstTime = false;
            await CheckUserInformation();
        }
        // Guests skip everything in this block, so for them only notifications are loaded.
        if (CurrentUser != null && CurrentUser.Role != AppEnums.UserRole.Guest)
        {
            await SetConfigurationHeader();
            await SetPhotoAndName();
            await SetQuickAccess();
            await LoadMemberImpersonateLabel();
            await LoadTopNotifications();
        }
        // Runs for every role; LoadNotifications itself chooses between the anonymous call and the
        // member call.
        await LoadNotifications();
        CurrentState = AppEnums.ScreenState.Success;
        LinearGradientEndPoint = IsGuestUser ? new(0.0, 0) : new(0, 1);
        await LogManager.Log(AppEnums.LogAction.ViewHomePage);
    }

    /// <summary>
    /// Shows a loading dialog, fetches ethnicities and then races, and opens the prompt only when
    /// both calls finish. If the user confirms, it reloads the stored user and refreshes the
    /// CanEditEthnicityRace flag.
    /// </summary>
    public async Task OnUpdateInformation()
    {
        await DialogManager.ShowLoadingAsync();

        List<Ethnicity> ethnicities = new List<Ethnicity>();
        List<Race> races = new List<Race>();
        // Starts true and is cleared only as the last step of the service lambda, so if either
        // call does not complete, the prompt is skipped.
        bool error = true;

        await ExecuteServiceCallOnPageAsync(async () =>
        {
            var ethnicitiesResponse = await _ethnicityRaceService.GetEthnicitiesAsync();
            var racesResponse = await _ethnicityRaceService.GetRacesAsync();
            ethnicities = ethnicitiesResponse.Ethnicities;
            races = racesResponse.Races;
            error = false;
        });

        // The loading dialog is hidden before the prompt opens, and dialogs are hidden again after
        // the prompt closes.
        await DialogManager.HideDialogsAsync();

        if (!error)
        {
            var result = await DialogManager.ShowEthnicityAndRacePrompt(ethnicities, races);

            // A true result is taken as a saved update. The stored user is reloaded so that
            // LoadTopNotifications sees the new CanEditEthnicityRace value.
            if (result)
            {
                CurrentUser = await _storageManager.GetCurrentUserInformationAsync();
                await LoadTopNotifications();
            }
        }

        await DialogManager.HideDialogsAsync();
    }

    /// <summary>
    /// Loads the member impersonate label with the user information.
    /// </summary>
    /// <returns>A task representing the asynchronous operation.</returns>
    private async Task LoadMemberImpersonateLabel()
    {
        // Reads the stored user again instead of using CurrentUser.
        var currentUser = await _storageManager.GetCurrentUserInformationAsync();

        if (currentUser.IsImpersonated)
        {
            // The greeting is rebuilt only while impersonating. Otherwise the previous text stays,
            // and it is hidden by the visibility flag below.
            ImpersonateMember = string.Format(Common.TextResources.AppResources.MemberGuestHomeHeaderGreeting, currentUser.FirstName + " " + currentUser.LastName);
        }

        IsVisibleImpersonateMember = currentUser.IsImpersonated;
    }

    /// <summary>
    /// Initializes the asynchronous process.
    /// </summary>
    /// <returns>A task representing the asynchronous operation.</returns>
    public override async Task InitializeAsync()
    {
        // The IsRegistered check keeps the resume handler from being added twice. This check runs
        // before LoadHomePage, so it sees the CurrentUser left by an earlier load; unless
        // CurrentUser was set some other way, a fresh instance registers the handler on a later
        // call.
        if (!WeakReferenceMessenger.Default.IsRegistered<OnResumeApp>(this) &&
                        _deviceManager.IsOnAndroid &&
                        CurrentUser != null &&
                        CurrentUser.Role != AppEnums.UserRole.Guest)
        {
            // WeakReferenceMessenger keeps only a weak reference to this recipient. On Android,
            // each resume refreshes the quick-access tiles, but only while the home page is the
            // shell's current page.
            WeakReferenceMessenger.Default.Register<OnResumeApp>(
           this,
            async (r, m) =>
            {
                if (Shell.Current.CurrentPage is Views.Home.HomePage)
                {
                    await SetQuickAccess();
                }
            });
        }

        // Resets paging so that LoadHomePage's notification request starts again at page 1.
        CurrentPage = 0;
        await LoadHomePage();

        await base.InitializeAsync();
    }

    /// <summary>
    /// Checks the user information.
    /// </summary> 
    private async Task CheckUserInformation()
    {
        // Fetches the user record from the server and writes it back to storage, then checks that
        // impersonation is still allowed. Any exception is logged and uploaded, and the session is
        // logged out back to the root page.
        if (CurrentUser != null && CurrentUser.Role != AppEnums.UserRole.Guest)
        {
            try
            {
                // Starts as an empty response. If neither branch below runs, User stays unset, the
                // storage block is skipped and nothing is written.
                GetUserInformationResponse userInformation = new GetUserInformationResponse();

                // While impersonating, the lookup uses the logged-in account's object id;
                // otherwise it uses the current member id.
                if (CurrentUser?.IsImpersonated ?? false)
                {
                    userInformation = await UserService.GetUserInformationAsync(await AuthenticationManager.GetLoggedUserObjectId());
                }
                else if (CurrentUser?.MemberId != null)
                {
                    userInformation = await UserService.GetUserInformationByIdAsync(CurrentUser.MemberId);
                }

                if (userInformation.User != null)
                {
                    // Clears the stored user before writing the new record. A Member is passed to
                    // the user data manager to store, and any other role is stored here with its
                    // role forced to MemberGuest.
                    await _storageManager.SetCurrentUserInformationAsync(null);

                    if (userInformation.User.Role == AppEnums.UserRole.Member)
                    {
                        await _userDataManager.UpdateUserInformationAsync(userInformation);
                    }
                    else
                    {
                        await _storageManager.SetCurrentUserInformationAsync(new User
                        {
                            UserId = userInformation.User.UserId,
                            UserRoleId = userInformation.User.UserRoleId,
                            MemberId = userInformation.User.MemberId,
                            Email = userInformation.User.Email,
                            FirstName = userInformation.User.FirstName,
                            LastName = userInformation.User.LastName,
                            PhoneNumber = userInformation.User.PhoneNumber,
                            Role = AppEnums.UserRole.MemberGuest,
                            AcceptedTermsAndConditions = userInformation.User.AcceptedTermsAndConditions,
                            PendingUpdateTermsAndConditions = userInformation.User.PendingUpdateTermsAndConditions,
                            Cellphone = userInformation.User.Cellphone,
                            SawUpdateCellphoneReminder = userInformation.User.SawUpdateCellphoneReminder,
                            MemberGuests = userInformation.User.MemberGuests,
                            CanEditEthnicityRace = userInformation.User.CanEditEthnicityRace,
                            ElegibleOrgId = userInformation.User.ElegibleOrgId,
                            IsCareMarkMember = userInformation.User.IsCareMarkMember,
                        });
                    }

                    // Runs after the stored user is replaced, for both branches above.
                    await _userDataManager.SavePrimaryUserInformation();
                    await _userDataManager.SaveMemberGuestInformation(userInformation.User.MemberGuests);

                    await _storageManager.SetLatestVersionUpdate(_deviceManager.CurrentAppVersion);

                    // If impersonation is no longer valid, the session is logged out and the stack
                    // is cleared without animation before the access-denied message is shown.
                    if (!await _userDataManager.ValidateImpersonate())
                    {
                        await Logout();
                        await Shell.Current.Navigation.PopToRootAsync(false);

                        await DialogManager.ShowMessageAsync(new ShowMessageParameters
                        {
                            Title = Common.TextResources.AppResources.UserAccessDenied_Title,
                            Message = Common.TextResources.AppResources.MemberGuestExpiredPermission,
                        });
                    }
                }
            }
            catch (Exception ex)
            {
                await LogManager.SaveAndUpload(AppEnums.LogAction.ExceptionLog, new { ExceptionResult = ex.ToString() });
                await Logout();
                await Shell.Current.Navigation.PopToRootAsync(false);
            }
        }
    }

    /// <summary>
    /// Retrieves the number of unread notifications in the inbox and updates the quick access menu with an alert.
    /// </summary>  
    private async Task SetMyInboxAlert()
    {
        // Counts the unread inbox notifications and shows an alert on the inbox tile. It requests
        // a single item, because only TotalItems is used.
        await ExecuteServiceCallOnPageAsync(async () =>
        {
            // Both the role id and the member id are required; otherwise nothing is requested and
            // the tiles stay as they are.
            if (CurrentUser?.UserRoleId.HasValue is true && CurrentUser?.MemberId is not null)
            {
                var request = new GetNotificationsRequest()
                {
                    UserRoleId = CurrentUser.UserRoleId.Value,
                    MemberId = CurrentUser.MemberId,
                    Gender = (int)CurrentUser.Gender,
                    DateFrom = DateTimeOffset.UtcNow.AddMonths(_maxMonthsHistory * -1),
                    DateTo = DateTimeOffset.UtcNow,
                    PageNumber = 1,
                    PageSize = 1,
                    LobId = CurrentUser.Lob != null ? (int)CurrentUser.Lob.Value : null,
                    ImpersonatedUserRoleId = CurrentUser.IsImpersonated ? PrimaryUser?.UserRoleId : null,
                    Read = false,
                    NotificationsType = AppEnums.NotificationType.MyInboxNotifications,
                    UseCache = false,
                };

                NotificationsResponse notificationResponse = await _notificationsService.GetNotifications(request);

                // Only the tile whose AppID is 9 is updated. If no tile has that id, the response
                // is ignored.
                var appItem = QuickAccessItems.FirstOrDefault(x => x.AppID == 9);

                if (appItem != null)
                {
                    // A null response or a total of 0 both hide the alert, because the lifted
                    // comparison against null is false.
                    appItem.IsAlertVisible = notificationResponse?.TotalItems > 0;
                    appItem.Route = RouteConstants.MyInboxPage;
                    appItem.Icon = appItem.Icon?.ToLower();
                    QuickAccessItem1 = new QuickAccessItemModel();
                    // Puts the inbox tile in the first header slot, in place of whatever
                    // SetQuickAccess put there.
                    QuickAccessItem1 = appItem;
                }
            }
        }, false, false, true);
    }

    private async Task SetPhotoAndName()
    {
        // Does nothing until PrimaryUser has loaded. The photo request is in its own try block, so
        // a failed download falls back to the default avatar instead of ending the whole call.
        await ExecuteServiceCallOnPageAsync(async () =>
        {
            if (PrimaryUser != null)
            {
                byte[]? memberPhoto = null;
                try
                {
                    if (CurrentUser?.MemberId != null)
                    {
                        // The photo is requested for the current user's member id, while the name
                        // comes from PrimaryUser.
                        memberPhoto = await UserService.GetUserPhoto(CurrentUser.MemberId, true);
                    }

                }
                catch (Exception ex)
                {
                    await LogManager.Log(AppEnums.LogAction.ExceptionLog, new { ExceptionResult = ex.ToString() });
                }
                UserName = PrimaryUser.FirstName ?? "";
                // A null or zero-length byte array both count as no photo.
                if (memberPhoto != null && memberPhoto.Length > 0)
                {
                    MemberAvatarImageSource = Common.Helpers.ImageHelper.FromSafeStream(memberPhoto);
                }
                else
                {
                    // The female avatar and background are chosen only for Gender.F; any other
                    // value, including unset, gets the male pair.
                    string image = PrimaryUser.Gender == Common.Constants.AppEnums.Gender.F ? "user_avatar_female.png" : "user_avatar_male.png";
                    AvatarBackgroundColor = PrimaryUser.Gender == Common.Constants.AppEnums.Gender.F ? "#FCF9DD" : "#F0F5FF";
                    MemberAvatarImageSource = ImageSource.FromFile(image);
                }
            }
        });
    }

    /// <summary>
    /// Loads the notifications for the current user.
    /// </summary>
    private async Task LoadNotifications()
    {
        // Stays as an empty response if the service call does not assign one; it is then mapped as
        // it stands.
        var serviceResponse = new NotificationsResponse();

        // Guests get the anonymous feed. Other users need a role id or a member id before any
        // request is made.
        if (CurrentUser?.Role == AppEnums.UserRole.Guest)
        {
            await ExecuteServiceCallOnPageAsync(async () =>
            {
                serviceResponse = await _notificationsService.GetNotificationsForAnonymous();
            });
        }
        else if (CurrentUser?.UserRoleId.HasValue is true || CurrentUser?.MemberId is not null)
        {
            string memberId = string.Empty;
            long userRoleId = 0;
            long gender = 0;

            // The locals keep their defaults unless a role id is present. The local function below
            // then returns early in that case, so a user with only a member id sends no request.
            if (CurrentUser != null && CurrentUser.UserRoleId.HasValue)
            {
                userRoleId = CurrentUser.UserRoleId.Value;
                memberId = CurrentUser.MemberId;
                gender = (int)CurrentUser.Gender;
            }

            async Task call()
            {
                if (!CurrentUser.UserRoleId.HasValue || memberId == null)
                    return;

                DateTo = DateTime.UtcNow;
                var request = new GetNotificationsRequest
                {
                    PageNumber = ++CurrentPage,
                    PageSize = _pageSize,
                    UserRoleId = userRoleId,
                    MemberId = memberId,
                    Gender = gender,
                    DateFrom = DateTimeOffset.UtcNow.AddMonths((_maxMonthsHistory * -1)),
                    DateTo = DateTimeOffset.UtcNow,
                    NotificationsType = AppEnums.NotificationType.HomeNotifications,
                    ImpersonatedUserRoleId = CurrentUser.IsImpersonated ? PrimaryUser?.UserRoleId : null,
                    UseCache = true,
                };

                // LobId is added only when the user has a line of business; otherwise it is left
                // at the request's default.
                if (CurrentUser.Lob.HasValue)
                    request.LobId = (int)CurrentUser.Lob;

                serviceResponse = await _notificationsService.GetNotifications(request);
            }

            await ExecuteServiceCallOnPageAsync(async () => await call());
        }

        // Mapping can throw, for example on an invalid Base64 image or an enum value that cannot
        // be parsed. The error is tracked and the list becomes empty instead of failing the page
        // load.
        try
        {
            var notificationsReponseMapper = Map(serviceResponse);

            // The contents are replaced, not appended, so each load shows only the page just
            // fetched.
            NotificationItems.Clear();
            foreach (var item in notificationsReponseMapper)
            {
                NotificationItems.Add(item);
            }
        }
        catch (Exception ex)
        {
            ErrorTrackingHelper.TrackError(ex);
            NotificationItems = new ObservableCollection<NotificationModel>();
        }

        CurrentStateNotifications = NotificationItems.Count == 0 ? (AppEnums.ScreenState.Empty) : AppEnums.ScreenState.Success;
    }

    /// <summary>
    /// Handles the click event for the Logout button.
    /// </summary>
    [RelayCommand]
    private async Task LogoutBtn()
    {
        // Asks for confirmation first, and returns without logging or logging out if the user
        // cancels.
        var acceptparameters = new ShowMessageParametersWithOptions
        {
            Title = Common.TextResources.AppResources.Menu_Menu_NavigateOnboardingAlertTitle,
            Message = Common.TextResources.AppResources.Menu_Menu_NavigateOnboardingAlertMessage,
            AcceptText = Common.TextResources.AppResources.Menu_Menu_NavigateOnboardingAlertConfirm,
            CancelText = Common.TextResources.AppResources.Menu_Menu_NavigateOnboardingAlertCancel,
        };

        if (!await DialogManager.ShowMessageAsync(acceptparameters))
        {
            return;
        }

        await LogManager.Log(AppEnums.LogAction.AccessAsMember);
        // The loading dialog covers Logout and is hidden afterwards.
        await DialogManager.ShowLoadingAsync();
        await Logout();
        await DialogManager.HideDialogsAsync();
    }

    /// <summary>
    /// Handles the click event for the Settings button.
    /// </summary>
    [RelayCommand]
    private async Task SettingsBtn()
    {
        await LogManager.Log(AppEnums.LogAction.ViewMenuGuest);
        await NavigationService.NavigateToAsync(RouteConstants.UserOptions);
    }

    /// <summary>
    /// Sets the configuration header based on the current user's role.
    /// </summary> 
    private async Task SetConfigurationHeader()
    {
        if (CurrentUser == null)
        {
            return;
        }

        // Sets the header menu flags from the member guest count and the primary user's role.
        var memberGuestCount = await _memberGuestManager.GetTotalMemberConsumption();

        // A member guest needs more than one connection for the option to show, while other roles
        // need at least one. With a count of 1, a MemberGuest gets false and a Member gets true.
        MemberGuestOptionIsVisible = CurrentUser.Role == AppEnums.UserRole.MemberGuest ? memberGuestCount > 1 : memberGuestCount > 0;

        bool isMember = PrimaryUser?.Role == AppEnums.UserRole.Member;
        bool isGuest = PrimaryUser?.Role == AppEnums.UserRole.MemberGuest;

        // Settings shows for a primary Member who is not impersonating, or for a primary
        // MemberGuest whether or not they are impersonating.
        SettingsOptionIsVisible = (isMember && !CurrentUser.IsImpersonated) || isGuest;
    }

    /// <summary>
    /// Sets the applications and adds new items to the collection items.
    /// </summary>
    private async Task SetQuickAccess()
    {
        // Loads the configured tiles, fills the three header slots, and starts the inbox alert
        // check for signed-in users. An empty list is logged and shown as a service error.
        List<MainApplicationModel>? apps = await _userApplications.GetQuickAccessItems();

        if (apps.Count > 0)
        {
            AddQuickAccessItems(apps);

            // Slots without a matching tile get an empty model, so the bindings never see null.
            // For example, with two apps, slot 3 becomes empty.
            QuickAccessItem2 = QuickAccessItems.Count > 1 ? QuickAccessItems[1] : new QuickAccessItemModel();
            QuickAccessItem3 = QuickAccessItems.Count > 2 ? QuickAccessItems[2] : new QuickAccessItemModel();
            QuickAccessItem1 = QuickAccessItems.Count > 0 ? QuickAccessItems[0] : new QuickAccessItemModel();

            // Started without awaiting, so SetQuickAccess returns before the unread count arrives.
            // The alert later replaces QuickAccessItem1.
            if (CurrentUser != null && CurrentUser.Role != AppEnums.UserRole.Guest)
                SetMyInboxAlert();
        }
        else
        {
            await LogManager.SaveAndUpload(AppEnums.LogAction.ExceptionLog, new { ExceptionResult = "No quick access items" });
            await ShowServiceError(true, true);
        }
    }

    /// <summary>
    /// Adds quick access items to the collection of quick access items.
    /// </summary>
    /// <param name="apps">The list of main applications.</param>
    private void AddQuickAccessItems(List<MainApplicationModel> apps)
    {
        // Builds a new collection instead of clearing, so each call replaces the tiles and raises
        // a change notification for QuickAccessItems.
        QuickAccessItems = new ObservableCollection<QuickAccessItemModel>();

        foreach (MainApplicationModel app in apps)
        {
            // Standard applications use their in-app route; every other type uses the external
            // route.
            string route = app.ApplicationTypeId == AppEnums.MainApplicationApplicationType.Standard ? app.NavigationRoute! : app.ExternalNavigationRoute!;
            QuickAccessItems.Add(new QuickAccessItemModel
            {
                AppID = app.MainApplicationId,
                Title = app.Title,
                Route = route,
                Icon = app.IconName,
                IsMainApplicationEnabled = app.IsEnabled,
                ReasonDisabledTitle = app.ReasonDisabledTitle,
                ReasonDisabledMessage = app.ReasonDisabledMessage,
                AccessTypeId = app.AccessTypeId
            });
        }
    }

    /// <summary>
    /// Runs a notification tap only when the item has exactly one action. Items with zero or
    /// several actions are ignored here.
    /// </summary>
    public async Task OnSelectAction(NotificationModel item)
    {
        if (item != null && item.Actions.Count == 1)
        {
            var firstOrDefault = item?.Actions.FirstOrDefault();

            if (firstOrDefault is null)
            {
                return;
            }

            // Logs only when both a log name and parameters are set, so mapped actions without
            // parameters, such as ViewMore, are not logged here.
            if (firstOrDefault is not null && firstOrDefault.LogActionParameters is not null && firstOrDefault.LogActionName is not null)
            {
                await LogManager.Log((AppEnums.LogAction)firstOrDefault.LogActionName, firstOrDefault.LogActionParameters);
            }

            // A command on the action takes precedence. Only when there is none is a handler
            // looked up by action type, and a null handler means nothing runs.
            if (firstOrDefault?.Command != null)
            {
                await firstOrDefault.Command.ExecuteAsync(firstOrDefault.ObjectParameter);
            }
            else
            {
                var actionHandler = _actionFactory.GetActionHandlerByType(firstOrDefault!.AppActionType);
                if (actionHandler != null)
                {
                    await actionHandler.Execute(firstOrDefault!);
                }
            }

            // The callback runs after the main command or handler has finished, with the same
            // parameter.
            if (firstOrDefault?.CallbackCommand != null)
            {
                await firstOrDefault.CallbackCommand.ExecuteAsync(firstOrDefault.ObjectParameter);
            }
        }
    }

    /// <summary>
    /// Copies CanEditEthnicityRace from the current user and logs each time the update notice is
    /// shown.
    /// </summary>
    private async Task LoadTopNotifications()
    {
        if (CurrentUser is not null)
        {
            CanEditEthnicityRace = CurrentUser.CanEditEthnicityRace;
            if (CanEditEthnicityRace)
            {
                await _logManager.Log(AppEnums.LogAction.UpdateRaceAndEthnicityNotification);
            }
        }
    }

    /// <summary>
    /// Sets TotalItems only for a non-null response. A null response gives an empty collection and
    /// leaves the previous total in place.
    /// </summary>
    private ObservableCollection<NotificationModel> Map(NotificationsResponse notificationsResponse)
    {
        var notifications = new ObservableCollection<NotificationModel>();
        if (notificationsResponse != null)
        {
            TotalItems = notificationsResponse.TotalItems;
            notifications = new ObservableCollection<NotificationModel>(MapNotifications(notificationsResponse.Items));
        }
        return notifications;
    }

    private List<NotificationModel> MapNotifications(List<Common.Services.Notifications.Responses.Notification> notificationsResponse)
    {
        var notifications = new List<NotificationModel>();

        // A null or empty list gives an empty result; null entries inside the list are skipped.
        if (notificationsResponse == null || notificationsResponse.Count == 0)
        {
            return notifications;
        }

        foreach (var n in notificationsResponse)
        {
            if (n is not null)
            {
                var notificationModel = new NotificationModel
                {
                    Id = n.NotificationId,
                    Title = n.Title,
                    Description = n.Description,
                    CreationDate = n.CreationDate.DateTime,
                };

                // The image is decoded only when Base64 text is present, and ResourceType is
                // copied only together with an image.
                if (!string.IsNullOrEmpty(n.ResourceBase64))
                {
                    byte[] resourceBase64 = Convert.FromBase64String(n.ResourceBase64);
                    notificationModel.Resource = ImageHelper.FromSafeStream(resourceBase64);

                    if (n.ResourceType.HasValue)
                    {
                        notificationModel.ResourceType = n.ResourceType.Value;
                    }
                }

                notificationModel.NotificationType = n.NotificationType;

                // Always starts with an empty list, so a notification without actions has
                // Actions.Count of 0 and is ignored by OnSelectAction.
                notificationModel.Actions = new List<ActionItem>();
                n.Actions?.ForEach(x =>
                {
                    notificationModel.Actions.Add(MapActions(x));
                });

                notifications.Add(notificationModel);
            }
        }

        return notifications;
    }

    private ActionItem MapActions(Common.Services.Notifications.Responses.ActionResponse actionResponse)
    {
        // Both enums are parsed from the ToString text of the response values. A numeric string
        // parses to that value even when no named member matches, while any other unknown text
        // throws, and LoadNotifications catches that.
        var actionItem = new ActionItem
        {
            AppActionType = (ActionType)Enum.Parse(typeof(ActionType), actionResponse.ActionTypeId.ToString()),
            AppFunctionality = (AppEnums.AppFunctionalities)Enum.Parse(typeof(AppEnums.AppFunctionalities), actionResponse.AppFunctionality.ToString()),
            ActionTitle = actionResponse.ActionTitle,
            AppFunctionalityRoute = actionResponse.AppFunctionalityRoute,
            Parameters = actionResponse.ActionParameter,
        };

        if (!string.IsNullOrEmpty(actionResponse.ActionIconBase64))
        {
            byte[] actionIconBase64 = Convert.FromBase64String(actionResponse.ActionIconBase64);
            actionItem.ActionIcon = ImageHelper.FromSafeStream(actionIconBase64);
        }

        // Chooses the log action name, and for redirects the log parameter, that OnSelectAction
        // uses. Action types not listed here get no log name.
        switch (actionItem.AppActionType)
        {
            case ActionType.Redirect:
                actionItem.LogActionName = AppEnums.LogAction.NotificationRedirect;
                actionItem.LogActionParameters = actionItem.AppFunctionalityRoute;
                break;

            case ActionType.RedirectWithParam:
                actionItem.LogActionName = AppEnums.LogAction.NotificationRedirect;
                actionItem.LogActionParameters = actionItem.AppFunctionalityRoute;
                break;

            case ActionType.ViewMore:
                actionItem.LogActionName = AppEnums.LogAction.NotificationViewMore;
                break;

            case ActionType.ViewDownloadPDF:
                actionItem.LogActionName = AppEnums.LogAction.NotificationViewPDF;
                break;

            case ActionType.Remove:
                actionItem.LogActionName = AppEnums.LogAction.NotificationRemove;
                break;

            case ActionType.NotificationMarkAsRead:
                actionItem.LogActionName = AppEnums.LogAction.NotificationMarkAsRead;
                break;

            case ActionType.ExternalRedirect:
                actionItem.LogActionName = AppEnums.LogAction.NotificationRedirectToURL;
                // External redirects log the action parameter instead of the route.
                actionItem.LogActionParameters = actionResponse.ActionParameter;
                break;
        }

        return actionItem;
    }

    /// <summary>
    /// Builds the avatar menu. Manage profile is always first, and the connections and settings
    /// entries depend on the flags computed in SetConfigurationHeader, so this list is only correct
    /// after the home page has loaded.
    /// </summary>
    public List<ActionItem> GetAvatarActionsList()
    {
        List<ActionItem> avatarActionItems = new()
        {
            new ActionItem
            {
                // This entry carries ManageProfilePictureCommand, so OnSelectAction runs the
                // command instead of looking up a handler.
                ActionIcon = UtilHelper.GetPlatformSpecificImageSource("icon_camera"),
                ActionTitle = Common.TextResources.AppResources.Menu_Menu_ManageProfile,
                AppActionType = ActionType.RedirectPopUpAction,
                Command = ManageProfilePictureCommand,
                AppFunctionalityRoute = "EditProfilePicturePopUp",
            }
        };

        if (MemberGuestOptionIsVisible)
        {
            avatarActionItems.Add(new ActionItem
            {
                ActionIcon = UtilHelper.GetPlatformSpecificImageSource("icon_my_connection"),
                ActionTitle = Common.TextResources.AppResources.MemberGuestMyConnections,
                AppActionType = ActionType.RedirectPopUpAction,
                AppFunctionalityRoute = "MemberGuestPopUp",
                LogActionName = AppEnums.LogAction.OpenMyConnections
            });
        }

        if (SettingsOptionIsVisible)
        {
            avatarActionItems.Add(new ActionItem
            {
                ActionIcon = UtilHelper.GetPlatformSpecificImageSource("icon_settings"),
                ActionTitle = Common.TextResources.AppResources.Settings_Settings_Title,
                AppActionType = ActionType.Redirect,
                AppFunctionalityRoute = RouteConstants.UserOptions,
                LogActionName = AppEnums.LogAction.OpenSettings
            });
        }

        return avatarActionItems;
    }

    /// <summary>
    /// Logs the edit and shows two choices: take a camera picture or pick one from the gallery.
    /// </summary>
    [RelayCommand]
    private async Task ManageProfilePicture(object param)
    {
        var actionItems = GetManageProfilePictureActionsList();
        await LogManager.Log(AppEnums.LogAction.EditProfilePicture);
        await DialogManager.ShowActionsListAsync(actionItems);
    }

    private List<ActionItem> GetManageProfilePictureActionsList()
    {
        return new List<ActionItem>
        {
            new ActionItem
            {
                ActionIcon = UtilHelper.GetPlatformSpecificImageSource("icon_camera"),
                ActionTitle = Common.TextResources.AppResources.Menu_ManageProfilePicture_TakePicture,
                AppActionType = ActionType.TakeCameraPicture,
                AppFunctionalityRoute = "EditProfilePicturePopUp",
                LogActionName = AppEnums.LogAction.TakeNewPhoto
            },
            new ActionItem
            {
                ActionIcon = UtilHelper.GetPlatformSpecificImageSource("picture_gallery"),
                ActionTitle = Common.TextResources.AppResources.Menu_ManageProfilePicture_FromGallery,
                AppActionType = ActionType.OpenGallery,
                LogActionName = AppEnums.LogAction.TakeNewPhotoFromGallery
            }
        };
    }
}
