/*
 * Runs the reimbursements list page. It builds a list of members the user can pick from: the
 * signed-in user, plus plan dependents for commercial members who are not impersonating. It then
 * pages reimbursements for the selected member from IReimbursementsService, grouped by application
 * year. Unfiltered paging goes through LoadReimbursements and filtered paging through
 * LoadReimbursementsFiltered. Both add mapped items to ReimbursementsFull, rebuild the grouped
 * ReimbursementsCollection from it, and share CurrentPage, TotalItems and the Updating guard. The
 * filter and create pages answer through WeakReferenceMessenger messages, registered just before
 * navigating there and unregistered once handled.
 */
#nullable enable

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Reimbursements
{
    #region Using Directives

    using CommunityToolkit.Maui.Core;
    using CommunityToolkit.Mvvm.ComponentModel;
    using CommunityToolkit.Mvvm.Input;
    using global::Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Base;
    using global::Bravovan.SolroVo.Mobile.Maui.Source.Common.ExtensionMethods;
    using global::Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Configuration;
    using global::Bravovan.SolroVo.Mobile.Maui.Source.Common.Messages;
    using global::Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
    using global::Bravovan.SolroVo.Mobile.Maui.Source.Common.Helpers.SnackBar;
    using global::Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Authentication;
    using global::Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog;
    using global::Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Logs;
    using global::Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.MemberGuest;
    using global::Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Storage;
    using global::Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.TextResource;
    using global::Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Navigation;
    using global::Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.User;
    using global::Bravovan.SolroVo.Mobile.Maui.Source.App.Models;
    using global::Bravovan.SolroVo.Mobile.Maui.Source.App.Models.Reimbursement;
    using global::Bravovan.SolroVo.Mobile.Maui.Source.Common.Helpers;
    using global::Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Reimbursements;
    using global::Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Reimbursements.Requests;
    using global::Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Reimbursements.Responses;
    using global::Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Reimbursement.CreateReimbursement.Models;
    using CommunityToolkit.Mvvm.Messaging;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using global::Bravovan.SolroVo.Mobile.Maui.Source.App.Models.Reimbursement.Detail;
    using global::Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Plan;
    using global::Bravovan.SolroVo.Mobile.Maui.Source.Common.TextResources;
    using ReimbursementApi = global::Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Reimbursements.ApiResources.Reimbursement;

    #endregion

    public partial class ReimbursementsViewModel : ViewModelBase
    {
        #region Members

        /// <summary>
        /// Loads reimbursement pages; both loaders call its GetReimbursements, and a null result
        /// leaves the page counter unchanged.
        /// </summary>
        private readonly IReimbursementsService _reimbursementService;
        /// <summary>
        /// Used only by GetRoleId, which reads the primary user's role while the current user is
        /// impersonating.
        /// </summary>
        private readonly IMemberGuestManager _memberGuestManager;
        private readonly IStorageManager _storageManager;
        /// <summary>
        /// Supplies the plan summary whose Dependents become the extra entries in MembersList.
        /// </summary>
        private readonly IPlanService _planService;

        private readonly ISnackBar _snackBar;

        /// <summary>
        /// Member whose reimbursements are shown. InitializeAsync defaults it to the first
        /// MembersList entry, and IsDependent compares it with CurrentUser.
        /// </summary>
        [ObservableProperty]
        private Dependent? _selectedMember;

        /// <summary>
        /// Role id of the impersonated user. GetRoleId sets it only while impersonating, and
        /// CreateReimbursement passes it to the new request.
        /// </summary>
        [ObservableProperty]
        private long? _impersonatedUserRoleId;

        /// <summary>
        /// Set before navigating to the detail, create or filter pages. While true, the next
        /// InitializeAsync skips its reload and keeps the current list, then clears the flag.
        /// </summary>
        [ObservableProperty]
        private bool _isWaitingFilter;

        [ObservableProperty]
        private bool _isMemberComm;

        /// <summary>
        /// Sent with every request. It is true for the signed-in user, and for a dependent only
        /// when MemberAge reaches the configured legal age.
        /// </summary>
        [ObservableProperty]
        private bool _isLegalAge;

        [ObservableProperty]
        private bool _isVisibleButton;

        [ObservableProperty]
        private bool _isFilterButtonVisible;

        [ObservableProperty]
        private string _userRoleId = string.Empty;

        /// <summary>
        /// Member id sent with each request and with the filter page. It must follow
        /// SelectedMember, so SelectedDependent updates both together.
        /// </summary>
        [ObservableProperty]
        private string _selectedMemberId = string.Empty;

        [ObservableProperty]
        private User? _currentUser;

        [ObservableProperty]
        private ObservableCollection<Dependent> _membersList = new();

        /// <summary>
        /// Grouped view bound to the page. It is rebuilt from ReimbursementsFull after every load
        /// instead of having new items appended.
        /// </summary>
        [ObservableProperty]
        private ObservableCollection<ReimbursementsGroup> _reimbursementsCollection = new();

        [ObservableProperty]
        private bool _dependentListIsVisible;

        /// <summary>
        /// Number of pages already loaded. An unfiltered load asks for CurrentPage + 1, so 0 asks
        /// for page 1, and the counter moves up only after a response arrives.
        /// </summary>
        [ObservableProperty]
        private int _currentPage;

        /// <summary>
        /// Server-reported total. LoadMoreItems keeps paging while ReimbursementsFull.Count is
        /// below it; for example, 10 loaded of 25 still fetches.
        /// </summary>
        [ObservableProperty]
        private int _totalItems;

        [ObservableProperty]
        private CreateReimbursement _newReimbursement = new();

        /// <summary>
        /// Flat list of every item loaded so far across pages. Grouping always starts from this
        /// list, so a reset must clear it along with CurrentPage.
        /// </summary>
        [ObservableProperty]
        private List<Reimbursement> _reimbursementsFull = new();

        /// <summary>
        /// Used only in filtered mode. An empty filtered page sets it false, which stops
        /// LoadMoreItems from asking for more.
        /// </summary>
        [ObservableProperty]
        private bool _moreItemsToLoad;

        /// <summary>
        /// Sends LoadMoreItems to the filtered loader instead of the unfiltered one. A null filter
        /// or a member change clears it.
        /// </summary>
        [ObservableProperty]
        private bool _isActiveSearchFiltered;

        [ObservableProperty]
        private bool _isVisibleDependents;

        /// <summary>
        /// Last filter request sent. Filtered load-more reuses it so later pages keep the same
        /// criteria.
        /// </summary>
        [ObservableProperty]
        private GetReimbursementsRequest? _currentFilter;

        /// <summary>
        /// Guard against overlapping loads: each loader returns at once while it is true. It also
        /// feeds IsProcessing.
        /// </summary>
        [ObservableProperty]
        [NotifyPropertyChangedFor(nameof(IsProcessing))]
        private bool _updating;

        /// <summary>
        /// These settings are read once, when the type is first used, so later changes to the
        /// settings are not seen by this class.
        /// </summary>
        private static readonly int _legalAge = ConfigurationManager.Settings.MemberLegalAge;
        private static readonly int _pageSize = ConfigurationManager.Settings.ReimbursemePageSize;
        private static readonly int _defaultMonthBack = ConfigurationManager.Settings.ReimbursementMaxMonthsHistory;
        #endregion

        #region Constructors
        public ReimbursementsViewModel(
            INavigationService navigationService,
            ITextResourceManager textResourceManager,
            IPopupService popupService,
            IDialogManager dialogManager,
            IAuthenticationManager authenticationManager,
            IReimbursementsService reimbursementService,
            IMemberGuestManager memberGuestManager,
            IStorageManager storageManager,
            IUserService userService,
            IPlanService planService,
            ISnackBar snackBar,
            ILogManager logManager) : base(
                navigationService,
                textResourceManager,
                popupService,
                dialogManager,
                authenticationManager,
                userService,
                logManager)
        {
            // The base class receives the shared navigation, dialog, logging and user services;
            // only the services for this page are kept here.
            _reimbursementService = reimbursementService;
            _memberGuestManager = memberGuestManager;
            _storageManager = storageManager;
            _planService = planService;
            _snackBar = snackBar;
        }
        #endregion

        /// <summary>
        /// True while the base class reports busy or a load is running. It is raised for Updating
        /// by its attribute and for IsBusy by the OnPropertyChanged override.
        /// </summary>
        public bool IsProcessing => IsBusy || Updating;

        #region Command Methods
        /// <summary>
        /// Fetches the next unfiltered page for SelectedMemberId, covering the last configured
        /// number of months up to now. It adds the page to ReimbursementsFull and regroups
        /// everything loaded. useCache is passed straight to the request; the member switch and
        /// load-more use true, and the refresh after creating a reimbursement uses false.
        /// </summary>
        private async Task LoadReimbursements(bool useCache)
        {
            // Drops the call while another load runs, such as a scroll-triggered load-more
            // arriving during a member switch.
            if (Updating)
            {
                return;
            }

            try
            {
                Updating = true;
                IsVisibleButton = false;
                var request = new GetReimbursementsRequest
                {
                    MemberId = SelectedMemberId,
                    PageNumber = CurrentPage + 1,
                    PageSize = _pageSize,
                    UserRoleId = UserRoleId,
                    DateFrom = DateTimeOffset.UtcNow.AddMonths(-_defaultMonthBack),
                    DateTo = DateTimeOffset.UtcNow,
                    IsLegalAge = IsLegalAge,
                    UseCache = useCache
                };

                // Stays null if the service call fails inside the wrapper. In that case the page
                // counter is not advanced, so a retry asks for the same page.
                ReimbursementsResponse? reimbursementsResponses = null;

                await ExecuteServiceCallOnPageAsync(async () =>
                {
                    reimbursementsResponses = await _reimbursementService.GetReimbursements(request);
                });

                // The visible collection is cleared before the response is checked. A null or
                // empty response therefore leaves the page empty and hides the buttons in finally.
                ReimbursementsCollection = [];

                reimbursementsResponses?.Items.ForEach(item =>
                {
                    ReimbursementsFull.Add(Map(item));
                });

                // Every item gets a separator again, because the last item of a group on the
                // previous page may no longer be last after regrouping.
                ReimbursementsFull.ForEach(item =>
                {
                    item.ShowSeparator = true;
                });

                if (reimbursementsResponses != null && reimbursementsResponses.TotalItems > 0)
                {
                    // Groups by application year, newest year first, and newest item first within
                    // each year. For example, items from Mar 2024, Dec 2023 and Jul 2024 give 2024
                    // (Jul, Mar) and then 2023 (Dec).
                    var groupedItems = ReimbursementsFull
                    .GroupBy(item => item.ApplicationDate.Year)
                    .OrderByDescending(group => group.Key)
                    .Select(group => new ReimbursementsGroup
                    {
                        ReimbursementDate = new DateTime(group.Key, 1, 1),
                        Items = new ObservableCollection<Reimbursement>(
                            group.OrderByDescending(item => item.ApplicationDate))
                    })
                    .ToList();

                    // The last item in each year group has no separator, which visually ends the
                    // group.
                    foreach (var reimbursementsGroup in groupedItems.Where(reimbursementsGroup => reimbursementsGroup.Items.Count > 0))
                    {
                        reimbursementsGroup.Items.LastOrDefault()!.ShowSeparator = false;
                    }

                    ReimbursementsCollection = new ObservableCollection<ReimbursementsGroup>(groupedItems);

                    // TotalItems changes only when the server reports items, so a zero total keeps
                    // the earlier value.
                    TotalItems = reimbursementsResponses.TotalItems;
                }

                if (reimbursementsResponses != null)
                {
                    CurrentPage++;
                    IsVisibleButton = reimbursementsResponses.TotalItems > 0;
                }
            }
            catch (Exception ex)
            {
                await LogManager.Log(AppEnums.LogAction.ExceptionLog, new { exConvert = ex.ToString() });
            }
            finally
            {
                Updating = false;
                // Button visibility always comes from the regrouped result, replacing the value
                // set in the try block, even after an exception.
                IsVisibleButton = ReimbursementsCollection.Any();
                IsFilterButtonVisible = ReimbursementsCollection.Any();
            }
        }

        /// <summary>
        /// Loads filtered pages. A null request means the filter was cleared: paging and filter
        /// state are reset and InitializeAsync is called, which reloads only when IsWaitingFilter
        /// is false. isLoadMore adds to the current filtered results instead of starting over.
        /// </summary>
        private async Task LoadReimbursementsFiltered(GetReimbursementsRequest request, bool isLoadMore = false)
        {
            if (request == null)
            {
                CurrentPage = 0;
                ReimbursementsFull = new List<Reimbursement>();
                CurrentFilter = null;
                IsActiveSearchFiltered = false;

                await InitializeAsync();
            }
            else
            {
                // Same overlap guard as the unfiltered loader. It is checked only after the
                // null-request branch, so a cleared filter always resets.
                if (Updating)
                {
                    return;
                }

                Updating = true;

                try
                {
                    IsActiveSearchFiltered = true;

                    request ??= new GetReimbursementsRequest();

                    // A new filter starts from the reset counter that FilterBtnTapped set, so
                    // ++CurrentPage asks for page 1. Role, page size and legal age come from this
                    // view model and not from the filter page.
                    if (!isLoadMore)
                    {
                        MoreItemsToLoad = true;
                        request.PageNumber = ++CurrentPage;
                        request.UserRoleId = UserRoleId;
                        request.PageSize = _pageSize;
                        request.UserRoleId = UserRoleId;
                        request.IsLegalAge = IsLegalAge;
                        CurrentState = AppEnums.PageState.Loading.ToString();
                    }
                    else
                    {
                        // Load-more asks for the page after the last one loaded, reusing the
                        // stored filter's other fields.
                        request.PageNumber = CurrentPage + 1;
                        request.PageSize = _pageSize;
                    }

                    // Filtered results always skip the cache.
                    request.UseCache = false;

                    ReimbursementsResponse? reimbursementsResponses = null;

                    await ExecuteServiceCallOnPageAsync(async () =>
                    {
                        reimbursementsResponses = await _reimbursementService.GetReimbursements(request);
                    });

                    // Only a new filter clears what is shown; load-more keeps the existing groups
                    // until they are rebuilt below.
                    if (!isLoadMore)
                    {
                        TotalItems = 0;
                        ReimbursementsCollection = [];
                    }

                    if (reimbursementsResponses != null)
                    {
                        // Records the page just received; for load-more this is how the counter
                        // moves forward.
                        CurrentPage = request.PageNumber;

                        // An empty page ends paging. The return still runs finally, so state,
                        // CurrentFilter and messenger cleanup are applied.
                        if (reimbursementsResponses.Items.Count == 0)
                        {
                            MoreItemsToLoad = false;
                            return;
                        }

                        MoreItemsToLoad = true;

                        reimbursementsResponses.Items.ForEach(item =>
                        {
                            ReimbursementsFull.Add(Map(item));
                        });

                        // Regrouping matches the unfiltered loader: reset all separators, group by
                        // year, then clear the separator on each group's last item.
                        ReimbursementsFull.ForEach(item =>
                        {
                            item.ShowSeparator = true;
                        });

                        TotalItems = reimbursementsResponses.TotalItems;

                        if (TotalItems > 0)
                        {
                            var groupedItems = ReimbursementsFull
                            .GroupBy(item => item.ApplicationDate.Year)
                            .OrderByDescending(group => group.Key)
                            .Select(group => new ReimbursementsGroup
                            {
                                ReimbursementDate = new DateTime(group.Key, 1, 1),
                                Items = new ObservableCollection<Reimbursement>(
                                    group.OrderByDescending(item => item.ApplicationDate)),
                            })
                            .ToList();

                            foreach (var reimbursementsGroup in groupedItems)
                            {
                                if (reimbursementsGroup.Items.Count > 0)
                                {
                                    reimbursementsGroup.Items.Last().ShowSeparator = false;
                                }
                            }

                            ReimbursementsCollection = new ObservableCollection<ReimbursementsGroup>(groupedItems);
                        }
                    }
                    else
                    {
                        // A failed call leaves the list empty, in load-more mode as well.
                        ReimbursementsCollection = [];
                    }
                }
                catch (Exception ex)
                {
                    await LogManager.Log(AppEnums.LogAction.ExceptionLog, new { exConvert = ex.ToString() });
                }
                finally
                {
                    // Clears the skip-reload flag that FilterBtnTapped set, since the filter
                    // result has now been applied.
                    IsWaitingFilter = false;
                    IsVisibleButton = ReimbursementsCollection.Any();
                    CurrentState = IsVisibleButton ? AppEnums.PageState.Success.ToString() : AppEnums.PageState.Empty.ToString();
                    // Stored even when the request returned nothing, so a later load-more uses the
                    // same criteria.
                    CurrentFilter = request;

                    // The filter handler is removed after each filtered load, so the next
                    // FilterBtnTapped registers it again and one filter message is handled per
                    // visit.
                    if (WeakReferenceMessenger.Default.IsRegistered<FilterReimbursement>(this))
                    {
                        WeakReferenceMessenger.Default.Unregister<FilterReimbursement>(this);
                    }

                    Updating = false;
                }
            }
        }

        /// <summary>
        /// Called when the list needs more items. It pages only while fewer items are loaded than
        /// TotalItems and no load is running, choosing the loader by filter mode.
        /// </summary>
        [RelayCommand]
        private async Task LoadMoreItems()
        {
            if (ReimbursementsFull.Count < TotalItems && !Updating && !IsActiveSearchFiltered)
            {
                await ExecuteServiceCallOnPageAsync(async () =>
                {
                    await LoadReimbursements(true);
                });
            }
            else if (ReimbursementsFull.Count < TotalItems && !Updating && IsActiveSearchFiltered && MoreItemsToLoad)
            {
                // CurrentFilter is set by an earlier filtered load, which is what turned
                // IsActiveSearchFiltered on.
                await LoadReimbursementsFiltered(CurrentFilter!, true);
            }
        }

        [RelayCommand]
        private async Task GoToDetailReimbursement(Reimbursement reimbursement)
        {
            // Keeps the list when this page shows again after the detail page.
            IsWaitingFilter = true;

            await LogManager.Log(AppEnums.LogAction.ViewReimbursementDetail, null);
            // The Reimbursement object itself is passed as the "ReimbursementJson" navigation
            // parameter.
            await NavigationService.NavigateToAsync(RouteConstants.ReimbursementsDetailPage, new Dictionary<string, object>
            {
                { "ReimbursementJson", reimbursement }
            });
        }

        /// <summary>
        /// Opens a reimbursement's detail from outside a page (Reimbursement.GoToDetailReimbursementCommand).
        /// </summary>
        public static Task GoToDetailReimbursementCommandAsync(Reimbursement reimbursement) =>
            MauiProgram.GetService<INavigationService>().NavigateToAsync(RouteConstants.ReimbursementsDetailPage, new Dictionary<string, object>
            {
                { "ReimbursementJson", reimbursement }
            });

        [RelayCommand]
        private async Task GoToReimbursementHelp(Reimbursement? reimbursement)
        {
            // Resets any draft kept from an earlier create flow.
            NewReimbursement = new CreateReimbursement();
            await LogManager.Log(AppEnums.LogAction.ViewHelpReimbursement, null);
            await NavigationService.NavigateToAsync(RouteConstants.ReimbursementsHelpPage);
        }

        [RelayCommand]
        private async Task CreateReimbursement()
        {
            IsWaitingFilter = true;

            NewReimbursement = new CreateReimbursement
            {
                UserRoleId = UserRoleId,
                MemberId = SelectedMemberId,
                ImpersonatedUserRoleId = ImpersonatedUserRoleId
            };

            // WeakReferenceMessenger throws if the same recipient registers twice for one message
            // type, so registration depends on the current state.
            if (!WeakReferenceMessenger.Default.IsRegistered<CreationReimbursement>(this))
            {
                WeakReferenceMessenger.Default.Register<CreationReimbursement>(this, async (r, m) =>
                {
                    await ValidateNewReimbursement(m.Value);
                });
            }

            // Navigation happens only when a member is selected, but the handler is already
            // registered and IsWaitingFilter is already set.
            if (SelectedMember is not null)
            {
                if (IsDependent())
                {
                    await LogManager.Log(AppEnums.LogAction.ViewCreateDependentReimbursement, null);
                }
                else
                {
                    await LogManager.Log(AppEnums.LogAction.ViewCreateReimbursement, null);
                }

                await NavigationService.NavigateToAsync(RouteConstants.ReimbursementType, new Dictionary<string, object>
                {
                    { "CreateReimbursement", NewReimbursement },
                    { "SelectedMember", SelectedMember },
                });
            }
        }

        /// <summary>
        /// Handles the create page's result. It shows a success or error snackbar, removes the
        /// one-time handler, and reloads from page 1 without the cache so a new entry can appear.
        /// </summary>
        private async Task ValidateNewReimbursement(bool isSaved)
        {
            if (isSaved)
            {
                await _snackBar.ShowSuccess(AppResources.Reimbursement_Request_AlertSuccess, AppResources.CloseSnackBarText);
            }
            else
            {
                await _snackBar.ShowError(AppResources.Reimbursement_Request_AlertError, AppResources.CloseSnackBarText);
            }

            if (WeakReferenceMessenger.Default.IsRegistered<CreationReimbursement>(this))
            {
                WeakReferenceMessenger.Default.Unregister<CreationReimbursement>(this);
            }

            // Counter, grouped list and flat list are reset together. Otherwise the reload would
            // ask for a later page or mix in old items.
            CurrentPage = 0;

            ReimbursementsCollection.Clear();
            ReimbursementsFull.Clear();

            CurrentState = AppEnums.PageState.Loading.ToString();

            await LoadReimbursements(false);

            CurrentState = IsVisibleButton ? AppEnums.PageState.Success.ToString() : AppEnums.PageState.Empty.ToString();
        }

        /// <summary>
        /// Opens the filter page for the selected member. Paging is reset now so the filtered load
        /// that follows starts at page 1 with an empty ReimbursementsFull.
        /// </summary>
        [RelayCommand]
        private async Task FilterBtnTapped()
        {
            IsWaitingFilter = true;
            CurrentPage = 0;

            ReimbursementsFull = new List<Reimbursement>();

            if (!WeakReferenceMessenger.Default.IsRegistered<FilterReimbursement>(this))
            {
                WeakReferenceMessenger.Default.Register<FilterReimbursement>(this, async (r, m) =>
                {
                    // m.Value is the request built by the filter page; null means the filter was
                    // cleared.
                    await LoadReimbursementsFiltered(m.Value);
                });
            }

            await LogManager.Log(AppEnums.LogAction.ViewFilterReimbursements, null);
            await NavigationService.NavigateToAsync(RouteConstants.ReimbursementsFilterPage, new Dictionary<string, object>
            {
                { "MemberId", SelectedMemberId },
            });
        }
        #endregion

        #region Methods

        /// <summary>
        /// Rebuilds MembersList with the signed-in user as its only entry, selected. It also sets
        /// the role ids through GetRoleId. A failed photo fetch is logged and a gender-based
        /// default avatar is used instead.
        /// </summary>
        private async Task AddCurrentUserToMembersList()
        {
            MembersList = [];

            byte[]? memberPhoto = null;

            try
            {
                if (CurrentUser?.MemberId != null)
                {
                    memberPhoto = await UserService.GetUserPhoto(CurrentUser.MemberId, true);
                }
            }
            catch (Exception ex)
            {
                await LogManager.Log(AppEnums.LogAction.ExceptionLog, new { exConvert = ex.ToString() });
            }

            // With no CurrentUser this gives a single space, but the user entry is only added when
            // MemberId exists.
            var fullName = CurrentUser?.FirstName + " " + CurrentUser?.LastName;

            if (memberPhoto != null)
            {
                // Photos are resized to 500 by 500 before display; an empty array after resizing
                // still falls back to the avatar.
                memberPhoto = ImageResizeHelper.ResizeImage(memberPhoto, 500, 500);
            }

            bool showMemberPhoto = memberPhoto != null && memberPhoto.Length > 0;

            await GetRoleId();

            if (CurrentUser?.MemberId != null)
            {
                // The user is added first. SelectedDependent relies on MembersList[0] being the
                // signed-in user when it sets IsLegalAge.
                var user = new Dependent
                {
                    MemberId = CurrentUser.MemberId,
                    FullName = fullName.TruncateWithContinueChars(6),
                    ProfileImage = showMemberPhoto ?
                    ImageHelper.FromSafeStream(memberPhoto)
                    : CurrentUser.Gender == AppEnums.Gender.F ?
                    ImageSource.FromFile("user_avatar_female")
                    : ImageSource.FromFile("user_avatar_male"),
                    Opacity = 1,
                    IsSelected = true,
                    Gender = CurrentUser.Gender,
                    IsCareMarkMember = CurrentUser.IsCareMarkMember,
                    IsOptOutMember = CurrentUser.IsOptOutMember,
                };

                MembersList.Add(user);
                SelectedMemberId = user.MemberId;
            }
        }

        /// <summary>
        /// Adds each plan dependent after the user, unselected, with a photo or gender avatar
        /// chosen as for the user. IsVisibleDependents records whether any dependents were found.
        /// </summary>
        private async Task AddDependentsToMembersList()
        {
            if (CurrentUser?.MemberId != null)
            {
                var summaryDependents = await _planService.GetPlanSummaryAsync(CurrentUser.MemberId, true);

                List<Dependent> summaryDependentItems = summaryDependents?.Plan.Dependents!;

                if (summaryDependentItems is not null && summaryDependentItems.Count > 0)
                {
                    foreach (var dependent in summaryDependents!.Plan.Dependents)
                    {
                        byte[]? dependentMemberPhoto = null;

                        try
                        {
                            // One dependent's photo failing is logged and does not stop the others
                            // from being added.
                            dependentMemberPhoto = await UserService.GetUserPhoto(dependent.MemberId, true);
                        }
                        catch (Exception ex)
                        {
                            await LogManager.Log(AppEnums.LogAction.ExceptionLog, new { exConvert = ex.ToString() });
                        }

                        if (dependentMemberPhoto != null)
                        {
                            dependentMemberPhoto = ImageResizeHelper.ResizeImage(dependentMemberPhoto, 500, 500);
                        }

                        var showDependentMemberPhoto = dependentMemberPhoto != null && dependentMemberPhoto.Length > 0;

                        MembersList.Add(new Dependent
                        {
                            MemberId = dependent.MemberId,
                            FullName = dependent.FullName,
                            MemberAge = dependent.MemberAge,
                            Opacity = 1,
                            ProfileImage = showDependentMemberPhoto ?
                                ImageHelper.FromSafeStream(dependentMemberPhoto)
                                : (int)dependent.Gender == 2 ?
                                    ImageSource.FromFile("user_avatar_female")
                                    : ImageSource.FromFile("user_avatar_male"),
                            IsSelected = false,
                            Gender = dependent.Gender,
                            IsCareMarkMember = dependent.IsCareMarkMember,
                            IsOptOutMember = dependent.IsOptOutMember,
                        });

                        dependentMemberPhoto = null;
                    }

                    IsVisibleDependents = true;
                }
                else
                {
                    IsVisibleDependents = false;
                }
            }
        }

        /// <summary>
        /// While impersonating, requests use the primary user's role and the impersonated role is
        /// sent separately. Otherwise the user's own role is used, and ImpersonatedUserRoleId keeps
        /// whatever value it had.
        /// </summary>
        private async Task GetRoleId()
        {
            if (CurrentUser is not null && CurrentUser.IsImpersonated)
            {
                var primaryUser = await _memberGuestManager.GetPrimaryUserAsync();
                UserRoleId = primaryUser.UserRoleId?.ToString() ?? string.Empty;

                ImpersonatedUserRoleId = null;
                if (CurrentUser.UserRoleId is not null)
                {
                    ImpersonatedUserRoleId = CurrentUser.UserRoleId;
                }
            }
            else
            {
                UserRoleId = CurrentUser?.UserRoleId?.ToString() ?? string.Empty;
            }
        }

        /// <summary>
        /// Copies the API model into the display model, with the separator on by default. Files
        /// stays at its default unless the API item has at least one file.
        /// </summary>
        private Reimbursement Map(ReimbursementApi reimbursement)
        {
            var newReimbursement = new Reimbursement
            {
                Id = reimbursement.Id,
                MemberId = reimbursement.MemberId,
                ApplicationDate = reimbursement.ApplicationDate,
                ProviderName = reimbursement.ProviderName,
                ProviderOfficeNumber = reimbursement.ProviderOfficeNumber,
                ProviderAddress = reimbursement.ProviderAddress,
                ServiceTypeId = reimbursement.ServiceTypeId,
                ServiceTypeTextResource = reimbursement.ServiceTypeTextResource,
                Line1 = reimbursement.Line1,
                Line2 = reimbursement.Line2,
                City = reimbursement.City,
                State = reimbursement.State,
                ZipCode = reimbursement.ZipCode,
                Email = reimbursement.Email,
                Speciality = reimbursement.Speciality,
                PhysicalAddress = reimbursement.PhysicalAddress,
                ShowSeparator = true,
            };

            if (reimbursement.Files != null && reimbursement.Files.Count > 0)
            {
                newReimbursement.Files = reimbursement.Files.Select(file => new ReimbursementFile
                {
                    Id = file.Id,
                    FileName = file.FileName,
                    BlobName = file.BlobName,
                }).ToList();
            }

            return newReimbursement;
        }

        /// <summary>
        /// Loads the page unless IsWaitingFilter was set before navigating away. The member list is
        /// built only while it is empty, so returning to the page keeps the dependents and the
        /// current selection.
        /// </summary>
        public override async Task InitializeAsync()
        {
            if (!IsWaitingFilter)
            {
                CurrentState = AppEnums.PageState.Loading.ToString();

                CurrentUser = await _storageManager.GetCurrentUserInformationAsync();

                IsMemberComm = CurrentUser.Lob == AppEnums.Lob.Commercial;

                await ExecuteServiceCallOnPageAsync(async () =>
                {
                    if (MembersList.Count == 0)
                    {
                        await AddCurrentUserToMembersList();

                        // Only commercial members who are not impersonating get dependents and
                        // start with IsLegalAge true. Other users keep its earlier value for this
                        // first load.
                        if (IsMemberComm && !CurrentUser.IsImpersonated)
                        {
                            IsLegalAge = true;
                            await AddDependentsToMembersList();
                        }
                        else
                        {
                            if (CurrentUser.MemberId != null)
                            {
                                SelectedMemberId = CurrentUser.MemberId;
                            }

                            await GetRoleId();
                        }
                    }

                    // Defaults the selection to the first entry, which is the signed-in user.
                    if (SelectedMember == null)
                    {
                        SelectedMember = MembersList.FirstOrDefault();
                    }

                    await LoadReimbursements(true);
                });

                CurrentState = IsVisibleButton ? AppEnums.PageState.Success.ToString() : AppEnums.PageState.Empty.ToString();
                DependentListIsVisible = IsMemberComm && !CurrentUser.IsImpersonated && IsVisibleDependents;
                // Set after the load, so it applies to later requests and not to the one just
                // sent.
                IsLegalAge = IsMemberComm && !CurrentUser.IsImpersonated;
            }

            IsWaitingFilter = false;
        }

        /// <summary>
        /// Switches the list to another member. Paging, filter mode and both lists are cleared
        /// before loading page 1 for that member.
        /// </summary>
        [RelayCommand]
        private async Task SelectedDependent(Dependent dependent)
        {
            if (dependent != null)
            {
                ReimbursementsCollection = [];
                ReimbursementsFull = [];
                SelectedMember = dependent;

                CurrentPage = 0;
                TotalItems = 0;
                CurrentState = AppEnums.PageState.Loading.ToString();
                IsActiveSearchFiltered = false;
                SelectedMemberId = dependent.MemberId;

                // The signed-in user always counts as legal age. A dependent counts only if
                // MemberAge is at least the configured age; for example, with 18 configured, a
                // 17-year-old gives false.
                if (dependent.MemberId == MembersList[0].MemberId)
                {
                    IsLegalAge = true;
                }
                else
                {
                    IsLegalAge = dependent.MemberAge >= _legalAge;
                }

                await ExecuteServiceCallOnPageAsync(async () =>
                {
                    await LoadReimbursements(true);
                });

                CurrentState = IsVisibleButton ? AppEnums.PageState.Success.ToString() : AppEnums.PageState.Empty.ToString();

                // Member selection is logged only for dependents and not for choosing the
                // signed-in user.
                if (IsDependent())
                {
                    await LogManager.Log(AppEnums.LogAction.SelectMemberOnReimbursements, new AdditionalDataSelectMember() { MemberSelectedId = dependent.MemberId });
                }
            }
        }

        /// <summary>
        /// True when the selected member's id differs from the signed-in user's; false when nothing
        /// is selected.
        /// </summary>
        private bool IsDependent()
        {
            bool value = false;

            if (SelectedMember is not null)
            {
                value = !SelectedMember.MemberId.Equals(CurrentUser?.MemberId);
            }

            return value;
        }
        #endregion

        /// <summary>
        /// IsBusy is declared in the base class without a dependency on IsProcessing, so its
        /// changes are passed on here by hand.
        /// </summary>
        protected override void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
            if (e.PropertyName == nameof(IsBusy))
            {
                OnPropertyChanged(nameof(IsProcessing));
            }
        }
    }
}
