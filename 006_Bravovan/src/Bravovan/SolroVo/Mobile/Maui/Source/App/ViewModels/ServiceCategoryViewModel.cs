/*
 * Drives a page that lists one category of claims, called services here, for the signed-in member
 * or a chosen dependent over a configured number of recent months. LoadPageAsync is the entry
 * point: it resolves the category title, then LoadPageData builds the member list, with the main
 * holder first, for commercial users who are not impersonated. It then either selects the
 * dependent that the caller asked for or loads the main member's claims. GetServicesList fetches
 * and maps claims and sets the totals and page state. SelectedDependent, DependentsList,
 * CurrentUser and ClaimsGroup are shared by all these steps, and dependents at or above the legal
 * age are blocked by ValidateDependentAge.
 */
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;
using CommunityToolkit.Maui.Core;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Maui.Graphics;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models.Service;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Base;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Helpers;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Authentication;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Configuration;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Logs;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Storage;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.TextResource;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Claim;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Plan;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.User;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Navigation;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.TextResources;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models.Logs;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog.Parameters;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Plan.Responses;
using static Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants.AppEnums;
using Constants = Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using PageState = Bravovan.SolroVo.Mobile.Maui.Source.App.Models.Logs.PageState;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Claim.Responses;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels;

[QueryProperty(nameof(InputMemberId), "MemberId")]
[QueryProperty(nameof(InputIsDependent), "IsDependent")]
[QueryProperty(nameof(InputCategoryId), "CategoryId")]
public partial class ServiceCategoryViewModel : ViewModelBase
{
    #region Fields
    /// <summary>
    /// Storage gives the current user, the claim service gives claims by category, and the plan
    /// service gives the dependents used to build the member list.
    /// </summary>
    private readonly IStorageManager _storageManager;
    private readonly IClaimService _claimService;
    private readonly IPlanService _planService;
    #endregion

    #region Constructors

    public ServiceCategoryViewModel(
        INavigationService navigationService,
        ITextResourceManager textResourceManager,
        IPopupService popupService,
        IDialogManager dialogManager,
        IStorageManager storageManager,
        IClaimService claimService,
        IUserService userService,
        ILogManager logManager,
        IPlanService planService,
        IAuthenticationManager authenticationManager) : base(navigationService, textResourceManager, popupService, dialogManager, authenticationManager, userService, logManager)
    {
        _storageManager = storageManager;
        _claimService = claimService;
        _planService = planService;

        // Collections start empty rather than null, so LoadPageAsync can clear ClaimsGroup and
        // OnSelectedDependent can loop over DependentsList even when no member list is ever built.
        _inputMemberId = string.Empty;
        _totalServices = "";
        _claimsGroup = [];
        _dependentsList = [];
        _categoryName = string.Empty;
    }
    #endregion

    #region Bindable Properties
    /// <summary>
    /// InputMemberId, InputIsDependent and InputCategoryId are filled from the query keys MemberId,
    /// IsDependent and CategoryId by the class's QueryProperty attributes, and LoadPageAsync reads
    /// them.
    /// </summary>
    [ObservableProperty]
    string? _inputMemberId;
    [ObservableProperty]
    bool _inputIsDependent;
    [ObservableProperty]
    long _inputCategoryId;
    [ObservableProperty]
    Dependent? _selectedDependent;
    [ObservableProperty]
    bool _dependentListIsVisible;
    [ObservableProperty]
    string? _totalServices;
    [ObservableProperty]
    ObservableCollection<Claim>? _claimsGroup;
    [ObservableProperty]
    ObservableCollection<Dependent>? _dependentsList;
    /// <summary>
    /// Both totals come from the response summary as a whole, not from summing the mapped claims,
    /// and they default to zero when the summary is missing.
    /// </summary>
    [ObservableProperty]
    decimal _memberPaymentTotal;
    [ObservableProperty]
    decimal _planPaymentTotal;
    [ObservableProperty]
    string? _categoryName;
    [ObservableProperty]
    User? _currentUser;
    [ObservableProperty]
    Dependent? _mainHolder;
    /// <summary>
    /// Set from the user's line of business; only commercial members get the member selector.
    /// </summary>
    [ObservableProperty]
    bool _isMemberComm;
    #endregion

    #region Commands

    /// <summary>
    /// Runs when a member avatar is tapped, and LoadPageAsync also calls it directly. A blocked
    /// dependent leaves the current selection and claims unchanged. Otherwise the selection flags
    /// are rewritten so exactly the entries with the tapped MemberId are marked, and claims are
    /// reloaded for that member.
    /// </summary>
    [RelayCommand]
    async Task OnSelectedDependent(Dependent dependent)
    {
        try
        {
            if (dependent != null) // we have to verify that they're both not null and not the same one
            {
                if (SelectedDependent?.MemberId != dependent.MemberId) // we have to verify that they're not the same one
                {
                    // Validate the dependent's age
                    if (!await ValidateDependentAge(dependent))
                        return;

                    SelectedDependent = dependent;

                    foreach (var member in DependentsList!)
                    {
                        member.IsSelected = member.MemberId == dependent.MemberId;
                    }

                    AdditionalDataSelectMember logData = new AdditionalDataSelectMember
                    {
                        MemberSelectedId = dependent.MemberId
                    };

                    // The selection is logged only when the new selection is not the current user,
                    // so choosing the main holder is not logged.
                    if (IsDependent())
                    {
                        await LogManager.Log(LogAction.SelectMemberOnServices, logData);
                    }

                    // Fetch service for the selected dependent and show that
                    await ExecuteServiceCallOnPageAsync(async () =>
                    {
                        // IsDependent decides the endpoint: selecting the main holder gives false
                        // and uses the member claims call, while any other member uses the
                        // dependent claims call.
                        await GetServicesList(SelectedDependent.MemberId, IsDependent());
                    }, executeOnPropertyChanged: false, checkConnection: true);
                }
            }
        }
        catch(Exception e)
        {
            // Failures from the age dialog, logging or the fetch are tracked and swallowed, so the
            // command never throws to the UI.
            ErrorTrackingHelper.TrackError(e);
        }
    }

    /// <summary>
    /// A null claim is ignored. Otherwise the tapped claim object is handed to the detail page
    /// under the key "ClaimService".
    /// </summary>
    [RelayCommand]
    async Task ServiceOpened(Claim? claim)
    {
        if (claim != null)
        {
            await LogManager.Log(LogAction.ViewServiceDetailFromCategory);

            await NavigationService.NavigateToAsync(Constants.RouteConstants.ClaimDetailPage, new Dictionary<string, object>
            {
                {"ClaimService", claim }
            });
        }
    }
    #endregion

    #region Methods
    /// <summary>
    /// Both settings are read once, when the type is first used, so later changes to the
    /// configuration do not affect this class.
    /// </summary>
    private static readonly int _legalAge = ConfigurationManager.Settings.MemberLegalAge;
    private static readonly int _servicesMaxMonthsHistory = ConfigurationManager.Settings.ServicesMaxMonthsHistory;

    /// <summary>
    /// This is used whe the iew is loaded 
    /// </summary>
    /// <returns></returns>
    public async Task LoadPageAsync()
    {
        // Set the loading state
        CurrentState = PageState.Loading;

        // clear the claims
        ClaimsGroup!.Clear();

        // hidde the list
        DependentListIsVisible = false;

        // An unknown category id keeps the existing CategoryName, which is empty on the first
        // load.
        CategoryName = InputCategoryId switch
        {
            (long)ClaimCategory.Dental => AppResources.MyPlan_ClaimCategory_Dental,
            (long)ClaimCategory.Hospital => AppResources.MyPlan_ClaimCategory_Hospital,
            (long)ClaimCategory.Doctor => AppResources.MyPlan_ClaimCategory_Doctor,
            (long)ClaimCategory.Pharmacy => AppResources.MyPlan_ClaimCategory_Pharmacy,
            _ => CategoryName,
        };

        // LoadPageData must finish first because the dependent branch below searches the
        // DependentsList it builds.
        await LoadPageData();

        // Is dependent: the InputIsDependent comes from the the MyPlanPage this way we found which member should be selected - same with the dependent class
        if (InputIsDependent == true)
        {
            // Get the selected Claim on MyPlan page
            Dependent? dependentClaim = DependentsList?.FirstOrDefault(d => d.MemberId == InputMemberId);

            // The copy holds the same Dependent objects, so the IsSelected flags set in the loop
            // below also show up in the copy. Clearing the old collection does not empty the copy,
            // and assigning a new collection raises a change for DependentsList so the bound list
            // redraws.
            ObservableCollection<Dependent> nDependants = new ObservableCollection<Dependent>(DependentsList ?? []);

            foreach (Dependent dependent in DependentsList!)
            {
                dependent.IsSelected = dependent.MemberId == dependentClaim?.MemberId;
            }

            DependentsList!.Clear();

            DependentsList = new ObservableCollection<Dependent>(nDependants);

            // Trigger the selected Dependent Command for refresh the page 
            await OnSelectedDependent(dependentClaim);
        }
        else
        {
            // Without a dependent request, claims load for InputMemberId through the member
            // endpoint.
            await GetServicesList(InputMemberId, false);
        }
    }

    private async Task LoadPageData()
    {
        try
        {
            // Get info from storage
            CurrentUser = await _storageManager.GetCurrentUserInformationAsync();
            // IsMemberComm is set before the service call because the condition inside it reads
            // the flag.
            IsMemberComm = CurrentUser.Lob == Lob.Commercial;

            await ExecuteServiceCallOnPageAsync(async () =>
            {
                // Set list of the users
                if (IsMemberComm == true && CurrentUser.IsImpersonated == false)
                {
                    // Order matters: AddCurrentUserToDependentList resets the list and creates
                    // MainHolder, and GetDependentList then adds MainHolder at index 0 followed by
                    // the dependents. Reversing the calls would wipe the dependents.
                    await AddCurrentUserToDependentList();
                    await GetDependentList();
                }
            }, executeOnPropertyChanged: false, checkConnection: true);
        }
        catch (Exception ex)
        {
            // Errors are tracked but not rethrown, so LoadPageAsync still goes on to load claims
            // with whatever list was built.
            ErrorTrackingHelper.TrackError(ex);
        }
    }

    private async Task GetServicesList(string memberId, bool isDependent)
    {
        // Set the loading state
        CurrentState = PageState.Loading;

        // This second age check covers calls that do not come through OnSelectedDependent. A
        // blocked dependent ends in the Empty state with no request sent.
        if (isDependent && SelectedDependent != null)
        {
            if (!await ValidateDependentAge(SelectedDependent))
            {
                CurrentState = PageState.Empty;
                return;
            }
        }

        // clear the claims
        ClearClaimsGroup();
        // The window ends now and starts the configured number of months back. For example, with a
        // setting of 12 a call made on 15 March asks for claims from 15 March of the previous
        // year.
        DateTimeOffset dateFrom = DateTime.Now.AddMonths(-_servicesMaxMonthsHistory);
        DateTimeOffset dateTo = DateTime.Now;
        GetClaimsByCategoryResponse? response = null;

        await ExecuteServiceCallOnPageAsync(async () =>
        {
            if (isDependent)
            {
                response = await _claimService.GetDependentClaimsByCategory(InputCategoryId, memberId, dateFrom, dateTo);
            }
            else
            {
                response = await _claimService.GetClaimsByCategory(InputCategoryId, memberId, dateFrom, dateTo, false);
            }
        }, executeOnPropertyChanged: false, checkConnection: true);

        // A null response, which includes a failed call inside ExecuteServiceCallOnPageAsync, and
        // a response with no claims both lead to the Empty state.
        if (response?.Claims?.Count > 0)
        {
            Map(response).ForEach(ClaimsGroup.Add);

            // The count is the number of mapped claims, not the sum of their services. With three
            // claims the format receives "3".
            TotalServices = string.Format(AppResources.MyPlan_ClaimsByCategory_TotalServices, ClaimsGroup.Count.ToString());
            MemberPaymentTotal = response.Summary?.MemberPaymentAmount ?? decimal.Zero;
            PlanPaymentTotal = response.Summary?.PlanCoverageAmount ?? decimal.Zero;

            // The selector appears only with more than one entry, meaning the main holder plus at
            // least one dependent. A commercial user with no dependents keeps an empty list and
            // never sees it.
            if (CurrentUser != null)
                DependentListIsVisible = (CurrentUser != null && CurrentUser.IsImpersonated == false && IsMemberComm == true) && DependentsList?.Count > 1;
            // Map drops null entries, so a response whose claims are all null still ends up Empty.
            CurrentState = ClaimsGroup.Any() ? PageState.Success : PageState.Empty;
        }
        else
        {
            CurrentState = PageState.Empty;
        }
    }

    /// <summary>
    /// Turns API claims into view models and defaults missing summary amounts and counts to zero.
    /// Every item shows a separator except the last. With three claims, the first two get
    /// ShowSeparator true and the third gets false.
    /// </summary>
    static List<Claim> Map(GetClaimsByCategoryResponse claims)
    {
        if (claims?.Claims is null)
            return [];

        List<Claim> items = claims.Claims!
            .Where(claim => claim is not null)
            .Select(claim => new Claim
            {
                Id = claim!.Id,
                ProviderName = claim.ProviderName,
                SpecialtyName = claim.SpecialtyName,
                Date = claim.Date,
                Services = claim.Services,
                Summary = new ClaimSummary
                {
                    MemberPayment = claim.Summary?.MemberPaymentAmount ?? decimal.Zero,
                    PlanCoverage = claim.Summary?.PlanCoverageAmount ?? decimal.Zero,
                    ServiceCount = claim.Summary?.ServiceCount ?? 0
                },                
                ShowSeparator = true,
                CategoryService = claim.Category?.Name ?? string.Empty,
                HasSpecialty = !string.IsNullOrEmpty( claim.SpecialtyName)
            }).ToList();

        if (items.Count > 0)
        {
            items.Last().ShowSeparator = false;
        }

        return items;
    }

    async Task GetDependentList()
    {
        // The user is read from storage again rather than from CurrentUser, and a missing MemberId
        // is sent as an empty string.
        User user = await _storageManager.GetCurrentUserInformationAsync();
        GetPlanSummaryResponse? planSummary = await _planService.GetPlanSummaryAsync(user.MemberId ?? string.Empty, true);

        // With no dependents, even MainHolder is not added, so the list that
        // AddCurrentUserToDependentList reset stays empty.
        if (planSummary?.Plan.Dependents.Count > 0)
        {
            if (MainHolder is not null)
            {
                DependentsList!.Add(MainHolder);
            }

            foreach (Dependent dependent in planSummary.Plan.Dependents)
            {
                byte[]? dependentMemberPhoto = null;

                // A failed photo fetch is logged and the dependent is still added, with a default
                // avatar.
                try
                {
                    dependentMemberPhoto = await UserService.GetUserPhoto(dependent.MemberId);
                }
                catch (Exception ex)
                {
                    await LogManager.Log(AppEnums.LogAction.ExceptionLog, new AdditionalDataException<string>(ex.ToString()));
                }

                Dependent nDependent = new Dependent
                {
                    MemberId = dependent.MemberId,
                    FullName = dependent.FullName,
                    Relationship = dependent.Relationship,
                    MemberAge = dependent.MemberAge,
                    Opacity = dependent.MemberAge >= _legalAge ? 0.5 : 1,
                    Gender = dependent.Gender,
                    IsSelected = false
                };

                // Both branches add the dependent and differ only in the image. Gender F gets the
                // female avatar, and any other value gets the male one.
                if (dependentMemberPhoto?.Length > 0)
                {
                    nDependent.ProfileImage =  ImageHelper.FromSafeStream(dependentMemberPhoto);
                    DependentsList!.Add(nDependent);
                }
                else
                {
                    nDependent.ProfileImage = dependent.Gender == AppEnums.Gender.F ? ImageSource.FromFile("user_avatar_female") : ImageSource.FromFile("user_avatar_male");
                    DependentsList!.Add(nDependent);
                    continue;
                }
            }
        }

    }

    async Task AddCurrentUserToDependentList()
    {
        byte[]? memberPhoto = null;

        // A new empty collection replaces any earlier list, so reloading the page does not
        // duplicate members.
        DependentsList = [];

        try
        {
            memberPhoto = await UserService.GetUserPhoto(CurrentUser?.MemberId ?? string.Empty);
        }
        catch (Exception ex)
        {
            await LogManager.Log(AppEnums.LogAction.ExceptionLog, new AdditionalDataException<string>(ex.ToString()));
        }

        // A missing first or last name leaves stray spaces in the displayed name.
        string currentUserFullName = $"{CurrentUser?.FirstName} {CurrentUser?.LastName}";
        MainHolder = new Dependent
        {
            MemberId = CurrentUser?.MemberId ?? string.Empty,
            FullName = currentUserFullName,
            Gender = CurrentUser!.Gender,
            Opacity = 1,
            IsSelected = true
        };
        // The main holder starts selected, so IsDependent returns false until another member is
        // chosen.
        SelectedDependent = MainHolder;

        if (memberPhoto?.Length > 0)
        {
            MainHolder.ProfileImage = ImageHelper.FromSafeStream(memberPhoto);
        }
        else
        {
            MainHolder.ProfileImage = CurrentUser!.Gender == AppEnums.Gender.F ? ImageSource.FromFile("user_avatar_female") : ImageSource.FromFile("user_avatar_male");
        }
    }

    /// <summary>
    /// Validates if a dependent can be viewed based on their age.
    /// Dependents at or above the configured legal age cannot be viewed.
    /// </summary>
    /// <param name="dependentSelected">The selected dependent to validate.</param>
    /// <returns>True if the dependent can be viewed, false otherwise.</returns>
    private async Task<bool> ValidateDependentAge(Dependent dependentSelected)
    {
        // The check is strict. With a legal age of 18, age 17 passes and age 18 shows the modal
        // and returns false.
        if (dependentSelected.MemberAge < _legalAge)
            return true;

        await DialogManager.ShowMessageAsync(new ShowMessageParameters
        {
            Title = AppResources.MyPlan_Title_Modal,
            Message = AppResources.MyPlan_Modal_Dependent_Legal_Age,
        });

        return false;
    }
    
    /// <summary>
    /// Returns false when nothing is selected. Otherwise it returns true whenever the selected
    /// MemberId differs from the current user's, which includes the case where CurrentUser is null.
    /// </summary>
    bool IsDependent()
    {
        bool isDependent = false;

        if (SelectedDependent != null)
        {
            isDependent = !SelectedDependent.MemberId.Equals(CurrentUser?.MemberId);
        }

        return isDependent;
    }

    void ClearClaimsGroup()
    {
        ClaimsGroup?.Clear();
        // Clear already notifies the collection's own observers, and this also raises a change for
        // the ClaimsGroup property itself so anything bound to the property refreshes.
        OnPropertyChanged(nameof(ClaimsGroup));
    }
    #endregion
}
