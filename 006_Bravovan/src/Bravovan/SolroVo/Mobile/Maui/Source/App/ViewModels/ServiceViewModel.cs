/*
 * Drives a services screen that lists a member's recent claims, the claim categories and, for
 * commercial members, a holder-plus-dependents selector. LoadPageData reads the stored user,
 * builds the dependent list once, then fetches claims and rebuilds the categories. Choosing a
 * dependent reruns the claims fetch with a fresh default filter built by GetServicesFilterRequest.
 * Commands that open the detail, category or filter pages set _isWaitingFilter, so the next
 * LoadPageData call skips the reload once and then clears the flag. The selected dependent, the
 * member id and the current user are fields shared by all of these steps.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using System.Collections.ObjectModel;
using Microsoft.AppCenter.Crashes;
using Microsoft.Maui.Controls;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models.Plan;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models.Service;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Base;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Helpers;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Configuration;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog.Parameters;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Logs;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Storage;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Claim;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Claim.Requests;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Plan;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.TextResources;
using CommunityToolkit.Maui.Core;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Authentication;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.TextResource;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.User;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Navigation;
using static Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants.AppEnums;
using Gender = Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants.AppEnums.Gender;
using ClaimCategory = Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Claim.ApiResources.ClaimCategory;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels;

[QueryProperty(nameof(ShowBackArrow), "ShowBackArrow")]
public partial class ServiceViewModel : ViewModelBase
{
    private IStorageManager _storageManager;
    private IClaimService _claimService;
    private IPlanService _planService;
    private ILogManager _logManager;
    /// <summary>
    /// The default filter always asks for page 0 with at most five claims.
    /// </summary>
    private const int PageNumber = 0;
    private const int ServicesPageSize = 5;
    /// <summary>
    /// Both settings are read once, when the type is first used, so later configuration changes do
    /// not reach this view model.
    /// </summary>
    private static readonly int _legalAge = ConfigurationManager.Settings.MemberLegalAge;
    private static readonly int _servicesMaxMonthsHistory = ConfigurationManager.Settings.ServicesMaxMonthsHistory;
    /// <summary>
    /// The person whose claims are shown; null until AddCurrentUserToDependentList runs, which
    /// happens only for commercial, non-impersonated users.
    /// </summary>
    private Dependent? _selectedDependent;
    private ServicesFilter? _servicesFilterRequest;
    private string _memberId;
    private User _currentUser;
    /// <summary>
    /// Set before navigating away so that returning to the page keeps the current list instead of
    /// fetching it again; LoadPageData resets it in its finally block.
    /// </summary>
    private bool _isWaitingFilter;

    [ObservableProperty]
    private ObservableCollection<Claim> _claims;

    [ObservableProperty]
    private ObservableCollection<ClaimCategory> _categoryGroup;

    [ObservableProperty]
    private ObservableCollection<Dependent> _dependentsList;

    [ObservableProperty]
    private Dependent _mainHolder;

    [ObservableProperty]
    private bool _isMemberComm;

    [ObservableProperty]
    private bool _dependentListIsVisible;

    [ObservableProperty]
    private bool _isEmptyServicesList;

    [ObservableProperty]
    private bool _isBackButtonEnabled;

    public bool ShowBackArrow { get; set; }

    public ServiceViewModel(INavigationService navigationService, ITextResourceManager textResourceManager,
        IPopupService popupService, IDialogManager dialogManager, IAuthenticationManager authenticationManager,
        IUserService userService, ILogManager logManager, IStorageManager storageManager, IClaimService claimService,
        IPlanService planService)
        : base(navigationService, textResourceManager, popupService, dialogManager, authenticationManager, userService, logManager)
    {
        _storageManager = storageManager;
        _claimService = claimService;
        _planService = planService;
        _logManager = logManager;
        // The bound collections start empty rather than null, since later code calls Count, Any
        // and Add on them without null checks.
        _claims = [];
        _categoryGroup = [];
        _dependentsList = [];
    }

    public async Task LoadPageData()
    {
        CurrentState = ViewStates.Loading;
        try
        {
            // When returning from a page opened by one of the commands, nothing is reloaded, but
            // the state below is still set from the existing list.
            if (!_isWaitingFilter)
            {
                _currentUser = await _storageManager.GetCurrentUserInformationAsync();
                IsMemberComm = _currentUser.Lob is Lob.Commercial;
                _memberId = _currentUser.MemberId;

                await ExecuteServiceCallOnPageAsync(async () =>
                {
                    // The DependentsList.Count check keeps the holder and dependents from being
                    // fetched again on later visits. AddCurrentUserToDependentList must run first
                    // because it creates MainHolder, which GetDependentList adds to the list.
                    if (IsMemberComm && !_currentUser.IsImpersonated && DependentsList.Count == 0)
                    {
                        await AddCurrentUserToDependentList();
                        await GetDependentList();
                    }

                    await GetServicesList();
                    GetListCategories();
                }, hasErrorNavigateBack: false);
            }
        }
        catch (Exception ex)
        {
            ErrorTrackingHelper.TrackError(ex);
        }
        finally
        {
            _isWaitingFilter = false;
        }

        // These run after the try, so the page leaves the loading state even when loading failed;
        // an empty claims list shows the empty view.
        IsBackButtonEnabled = ShowBackArrow;
        CurrentState = IsEmptyServicesList ? ViewStates.Empty : ViewStates.Success;
    }

    private void GetListCategories()
    {
        // Categories are rebuilt on each load, so the list is cleared first to avoid duplicates.
        ClearClaimsCategory();

        CategoryGroup.Add(new()
        {
            Id = 1,
            Name = AppResources.MyPlan_Services_Dental,
            ShowSeparator = true,
        });

        CategoryGroup.Add(new()
        {
            Id = 2,
            Name = AppResources.MyPlan_PlanDetail_Hospital,
            ShowSeparator = true,
        });

        CategoryGroup.Add(new()
        {
            Id = 3,
            Name = AppResources.MyPlan_ClaimCategory_Doctor,
            ShowSeparator = true,
        });

        // Pharmacy (id 4) is offered only to commercial members, giving three or four categories.
        if (IsMemberComm)
        {
            CategoryGroup.Add(new()
            {
                Id = 4,
                Name = AppResources.MyPlan_ClaimCategory_Pharmacy,
                ShowSeparator = true,
            });
        }

        // Every category starts with a separator, and the last one drops it so none is drawn below
        // the final row.
        if (CategoryGroup.Count > 0)
            CategoryGroup.Last().ShowSeparator = false;
    }

    private async Task GetServicesList()
    {
        if (_selectedDependent is not null)
        {
            // A selected dependent at or above the legal age shows a dialog and stops here,
            // leaving the previous claims in place.
            if (!await ValidateDependentAge(_selectedDependent)) return;
        }

        ClearClaims();
        var getServicesResponse
            = await _claimService.GetServicesAsync(await GetServicesFilterRequest());

        if (getServicesResponse is not null && getServicesResponse.RecentClaims is not null)
        {
            Map(getServicesResponse.RecentClaims).ForEach(x =>
            {
                Claims.Add(x);
            });
        }

        // The user is read again so that visibility uses the current impersonation flag. The
        // selector needs more than one entry, that is, the holder plus at least one dependent.
        _currentUser = await _storageManager.GetCurrentUserInformationAsync();
        DependentListIsVisible = !_currentUser.IsImpersonated && IsMemberComm && DependentsList.Count > 1;
        IsEmptyServicesList = !Claims.Any();
    }

    /// <summary>
    /// True only when someone other than the logged-in member is selected; with no selection it
    /// returns false.
    /// </summary>
    private async Task<bool> IsDependent()
    {
        if (_selectedDependent is not null)
        {
            _currentUser = await _storageManager.GetCurrentUserInformationAsync();
            return !_selectedDependent.MemberId.Equals(_currentUser.MemberId);
        }

        return false;
    }

    private async Task GetDependentList()
    {
        var user = await _storageManager.GetCurrentUserInformationAsync();
        var summaryResponse = await _planService.GetPlanSummaryAsync(user.MemberId ?? string.Empty, true);

        // The holder is added first, and only when the plan has dependents, so a holder with none
        // gets an empty list and the selector stays hidden.
        if (summaryResponse?.Plan.Dependents.Count > 0)
        {
            DependentsList.Add(MainHolder);
            foreach (var dependent in summaryResponse.Plan.Dependents)
            {
                byte[]? dependentMemberPhoto = null;
                // A failed photo request is logged and does not stop the loop; that dependent
                // falls back to a gender avatar.
                try
                {
                    dependentMemberPhoto = await UserService.GetUserPhoto(dependent.MemberId, true);
                }
                catch (Exception ex)
                {
                    await _logManager.Log(LogAction.ExceptionLog, new { Exception = ex.ToString() });
                }

                var dependentAux = new Dependent
                {
                    MemberId = dependent.MemberId,
                    FullName = dependent.FullName,
                    Relationship = dependent.Relationship,
                    MemberAge = dependent.MemberAge,
                    Opacity = dependent.MemberAge >= _legalAge ? 0.5 : 1,
                    IsSelected = false,
                    Gender = dependent.Gender
                };

                if (dependentMemberPhoto is {Length: > 0})
                {
                    dependentAux.ProfileImage = Common.Helpers.ImageHelper.FromSafeStream(dependentMemberPhoto);
                    DependentsList.Add(dependentAux);
                }
                else
                {
                    dependentAux.ProfileImage = dependent.Gender == Gender.F
                        ? ImageSource.FromFile("user_avatar_female")
                        : ImageSource.FromFile("user_avatar_male");
                    DependentsList.Add(dependentAux);
                    dependentMemberPhoto = null;
                }
            }
        }
    }

    private async Task AddCurrentUserToDependentList()
    {
        byte[]? memberPhoto = null;
        // A new collection replaces the old one, so earlier entries are dropped and the bound list
        // is swapped as a whole.
        DependentsList = [];
        _currentUser = await _storageManager.GetCurrentUserInformationAsync();

        try
        {
            memberPhoto = await UserService.GetUserPhoto(_currentUser.MemberId ?? string.Empty, true);
        }
        catch (Exception ex)
        {
            await _logManager.Log(LogAction.ExceptionLog, new { Exception = ex.ToString() });
        } 

        var dependentFullName = _currentUser.FirstName + " " + _currentUser.LastName;

        MainHolder = new Dependent
        {
            MemberId = _currentUser.MemberId ?? string.Empty,
            FullName = dependentFullName,
            Opacity = 1,
            IsSelected = true,
            Gender = _currentUser.Gender
        };

        // The holder starts as the selection, so the first claims fetch and IsDependent refer to
        // the logged-in member.
        _selectedDependent = MainHolder;

        if (memberPhoto is {Length: > 0})
            MainHolder.ProfileImage = Common.Helpers.ImageHelper.FromSafeStream(memberPhoto);
        else
            MainHolder.ProfileImage = _currentUser.Gender == Gender.F
                ? ImageSource.FromFile("user_avatar_female")
                : ImageSource.FromFile("user_avatar_male");
    }

    private void ClearClaims()
    {
        if (Claims.Any())
            Claims.Clear();
    }

    private void ClearClaimsCategory()
    {
        if (CategoryGroup.Any())
            CategoryGroup.Clear();
    }

    [RelayCommand]
    private async Task NavigateToClaimDetail(Claim claim)
    {
        // Commands can fire with a null parameter, so it is ignored here.
        if (claim is null)
            return;

        // Returning from the detail page then keeps the list as it is.
        _isWaitingFilter = true;

        await LogManager.Log(LogAction.ViewServiceDetailFromRecent, null);
        await NavigationService.NavigateToAsync(RouteConstants.ClaimDetailPage,
            new Dictionary<string, object>
            {
                { "ClaimService", claim }
            });
    }

    [RelayCommand]
    private async Task OnCategoryServiceOpened(ClaimCategory claimCategory)
    {
        if (claimCategory is not null)
        {
            _isWaitingFilter = true;

            await LogManager.Log(LogAction.ViewServiceCategories, new { claimCategory.Id, claimCategory.Name });
            // The category page gets the same member and dependent flag the current filter uses,
            // so it lists services for the person now selected.
            var servicesFilterRequest = await GetServicesFilterRequest();
            await NavigationService.NavigateToAsync(RouteConstants.ServiceCategoryPage,
                new Dictionary<string, object>
                {
                    { "IsDependent", servicesFilterRequest.IsDependent },
                    { "MemberId", servicesFilterRequest.MemberId },
                    { "CategoryId", claimCategory.Id }
                });
        }
    }

    private async Task<bool> ValidateDependentAge(Dependent dependentSelected)
    {
        // With a legal age of 18, an age of 17 passes; 18 or more shows the legal-age dialog and
        // returns false.
        if (dependentSelected.MemberAge < _legalAge)
        {
            return true;
        }

        await DialogManager.ShowMessageAsync(new ShowMessageParameters
        {
            Title = AppResources.MyPlan_Title_Modal,
            Message = AppResources.MyPlan_Modal_Dependent_Legal_Age
        });

        return false;
    }

    [RelayCommand]
    private async Task NavigateToRoute(string route)
    {
        // Any route containing "FilterService" opens the filter page and passes this view model
        // along; every other route simply pops the page.
        if (route.Contains("FilterService"))
        {
            _isWaitingFilter = true;
            await LogManager.Log(LogAction.ViewServicesFilter, null);
            await NavigationService.NavigateToAsync(RouteConstants.ServiceFilterPage, new Dictionary<string, object>
            {
                { "IsDependent", await IsDependent() },
                { "MemberId", _memberId ?? string.Empty },
                { "ServiceViewModel", this }
            });
        }
        else
        {
            await Shell.Current.Navigation.PopAsync();
        }
    }

    private async Task<ServicesFilter> GetServicesFilterRequest()
    {
        // When no filter is stored, a default is built each time. With a history setting of 12,
        // DateFrom is now minus 12 months and DateTo is now.
        return _servicesFilterRequest ?? new ServicesFilter()
        {
            DateFrom = DateTime.Now.AddMonths(_servicesMaxMonthsHistory * -1),
            DateTo = DateTime.Now,
            PageSize = ServicesPageSize,
            PageNumber = PageNumber,
            MemberId = _memberId ?? string.Empty,
            IsDependent = await IsDependent()
        };
    }

    [RelayCommand]
    private async Task SelectedDependent(Dependent dependent)
    {
        try
        {
            // Choosing the person already selected, or a null item, does nothing except reset the
            // view state below.
            if (dependent is not null && _selectedDependent?.MemberId != dependent.MemberId)
            {
                // The age check comes before any change, so a refused dependent leaves the
                // selection, highlights and list untouched.
                if (await ValidateDependentAge(dependent))
                {
                    _selectedDependent = dependent;
                    _memberId = dependent.MemberId;
                }
                else
                {
                    return;
                }

                foreach (var dependentListItem in DependentsList)
                {
                    // Exactly one entry stays highlighted, the one whose member id matches the
                    // choice.
                    dependentListItem.IsSelected = dependentListItem.MemberId == dependent.MemberId;
                }

                CurrentState = ViewStates.Loading;
                // Clearing the stored filter makes the next request fall back to the default built
                // for the new member.
                _servicesFilterRequest = null;
                IsEmptyServicesList = false;

                var additionalData = new AdditionalDataSelectMember
                {
                    MemberSelectedId = dependent.MemberId
                };

                // Only choosing someone other than the logged-in member is logged.
                if (await IsDependent())
                {
                    await LogManager.Log(LogAction.SelectMemberOnServices, additionalData);
                }

                await ExecuteServiceCallOnPageAsync(GetServicesList);
            }
        }
        catch (Exception ex)
        {
            ErrorTrackingHelper.TrackError(ex);
        }

        // Runs after the try, so the loading state set above is always replaced, even when the
        // fetch threw.
        CurrentState = IsEmptyServicesList ? ViewStates.Empty : ViewStates.Success;
    }

    private static List<Claim> Map(List<Common.Services.Api.Claim.ApiResources.Claim> claims)
    {
        // Each API claim is flattened into the app model, copying its summary amounts and its
        // category name.
        var listClaims = claims.Select(claim => new Claim
        {
            Id = claim.Id,
            ProviderName = claim.ProviderName,
            SpecialtyName = claim.SpecialtyName,
            Date = claim.Date,
            Services = claim.Services,
            Summary = new ClaimSummary
            {
                MemberPayment = claim.Summary.MemberPaymentAmount,
                PlanCoverage = claim.Summary.PlanCoverageAmount,
                ServiceCount = claim.Summary.ServiceCount
            },
            ShowSeparator = true,
            CategoryService = claim.Category.Name
        }).ToList();

        // Every claim gets a separator except the last; with an empty list nothing is changed.
        if (listClaims.Count != 0)
            listClaims.LastOrDefault()!.ShowSeparator = false;
        return listClaims;
    }

}
