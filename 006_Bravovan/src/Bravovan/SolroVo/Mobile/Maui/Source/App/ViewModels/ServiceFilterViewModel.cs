/*
 * Filters claims for a member, or for a dependent when IsDependent is true, by category and by a
 * date range. The three query properties supply the member and the ServiceViewModel whose
 * CategoryGroup InitializeAsync copies into Categories. ToggleCategory adds or removes category
 * ids in SelectedCategories. Filter checks the dates, calls the claim service, maps each result
 * into a Claim, and sets Claims and the total text. ClaimTapped opens a claim's detail page.
 */
using System.Collections.ObjectModel;
using CommunityToolkit.Maui.Core;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models.Service;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Base;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Authentication;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Configuration;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Logs;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.TextResource;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Claim;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Claim.ApiResources;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.User;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Navigation;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.TextResources;
using Claim = Bravovan.SolroVo.Mobile.Maui.Source.App.Models.Service.Claim;
using ClaimSummary = Bravovan.SolroVo.Mobile.Maui.Source.App.Models.Service.ClaimSummary;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels;

/// <summary>
/// Filters the member's (or the selected dependent's) services by category and dates, within the
/// months of history the services page allows, and lists the claims found.
/// </summary>
[QueryProperty(nameof(IsDependent), "IsDependent")]
[QueryProperty(nameof(MemberId), "MemberId")]
[QueryProperty(nameof(ServiceViewModel), "ServiceViewModel")]
public partial class ServiceFilterViewModel : ViewModelBase
{
    /// <summary>
    /// Read once, when the type is first used. It bounds both the default FromDate and MinimumDate.
    /// </summary>
    private static readonly int _servicesMaxMonthsHistory = ConfigurationManager.Settings.ServicesMaxMonthsHistory;
    private readonly IClaimService _claimService;

    [ObservableProperty]
    private ObservableCollection<ClaimCategory> _categories = [];

    /// <summary>
    /// Starts at the earliest date the filter accepts, so the default range covers all of the
    /// allowed history.
    /// </summary>
    [ObservableProperty]
    private DateTime _fromDate = DateTime.Today.AddMonths(-_servicesMaxMonthsHistory);

    [ObservableProperty]
    private DateTime _toDate = DateTime.Today;

    [ObservableProperty]
    private string _invalidDateMessage = string.Empty;

    [ObservableProperty]
    private ObservableCollection<Claim> _claims = [];

    [ObservableProperty]
    private string _totalServices = string.Empty;

    public bool IsDependent { get; set; }

    public string MemberId { get; set; }

    public ServiceViewModel ServiceViewModel { get; set; }

    /// <summary>The ids of the categories to filter by; none means all of them.</summary>
    public List<int> SelectedCategories { get; } = [];

    /// <summary>
    /// Recomputed on each read, so the limit moves with the current day.
    /// </summary>
    public DateTime MinimumDate => DateTime.Today.AddMonths(-_servicesMaxMonthsHistory);

    public ServiceFilterViewModel(INavigationService navigationService, ITextResourceManager textResourceManager,
        IPopupService popupService, IDialogManager dialogManager, IAuthenticationManager authenticationManager,
        IUserService userService, ILogManager logManager, IClaimService claimService)
        : base(navigationService, textResourceManager, popupService, dialogManager, authenticationManager, userService, logManager)
    {
        _claimService = claimService;
    }

    public override Task InitializeAsync()
    {
        // With no ServiceViewModel or no category group, the list is empty.
        Categories = new ObservableCollection<ClaimCategory>(ServiceViewModel?.CategoryGroup ?? []);
        return Task.CompletedTask;
    }

    [RelayCommand]
    private void ToggleCategory(ClaimCategory category)
    {
        // Remove returns false when the id is absent, and the id is then added. Each tap therefore
        // flips the category's selection.
        if (!SelectedCategories.Remove(category.Id))
        {
            SelectedCategories.Add(category.Id);
        }
    }

    [RelayCommand]
    private async Task Filter()
    {
        // Rejects a start date after the end date, a start before MinimumDate or an end after
        // today, all with the same message. For example, with 12 months of history, a start 13
        // months back is refused.
        if (FromDate.Date > ToDate.Date || FromDate.Date < MinimumDate || ToDate.Date > DateTime.Today)
        {
            InvalidDateMessage = AppResources.Reimbursement_FilterDate_InvalidPreviousDate;
            return;
        }

        InvalidDateMessage = string.Empty;
        // With no category selected, every category id is sent. If there are no categories either,
        // the list is empty.
        var filter = new FilterService
        {
            MemberId = MemberId,
            FromDate = FromDate.Date,
            ToDate = ToDate.Date,
            Categories = SelectedCategories.Count > 0 ? [.. SelectedCategories] : Categories.Select(c => c.Id).ToList(),
        };

        await ExecuteServiceCallOnPageAsync(async () =>
        {
            var response = await _claimService.GetClaimsByCategoryList(filter, IsDependent);
            var claims = (response?.Claims ?? []).Select(claim => new Claim
            {
                Id = claim.Id,
                ProviderName = claim.ProviderName,
                SpecialtyName = claim.SpecialtyName,
                HasSpecialty = !string.IsNullOrEmpty(claim.SpecialtyName),
                Date = claim.Date,
                Services = claim.Services,
                CategoryService = claim.Category?.Name ?? string.Empty,
                Summary = new ClaimSummary
                {
                    MemberPayment = claim.Summary?.MemberPaymentAmount ?? decimal.Zero,
                    PlanCoverage = claim.Summary?.PlanCoverageAmount ?? decimal.Zero,
                    ServiceCount = claim.Summary?.ServiceCount ?? 0,
                },
            }).ToList();

            if (claims.Count > 0)
            {
                // The last claim hides its separator line.
                claims.Last().ShowSeparator = false;
            }

            Claims = new ObservableCollection<Claim>(claims);
            // The number shown is the count of claims returned.
            TotalServices = string.Format(AppResources.MyPlan_ClaimsByCategory_TotalServices, Claims.Count);
        });

        // Only a Success with no claims becomes Empty; any other state is left as it is.
        if (CurrentState == "Success" && Claims.Count == 0)
        {
            CurrentState = "Empty";
        }
    }

    [RelayCommand]
    private async Task ClaimTapped(Claim claim)
    {
        // A null claim is ignored without logging or navigating.
        if (claim is null)
            return;

        await LogManager.Log(AppEnums.LogAction.ViewServiceDetail, null);
        await NavigationService.NavigateToAsync(RouteConstants.ClaimDetailPage, new Dictionary<string, object>
        {
            { "ClaimService", claim },
        });
    }
}
