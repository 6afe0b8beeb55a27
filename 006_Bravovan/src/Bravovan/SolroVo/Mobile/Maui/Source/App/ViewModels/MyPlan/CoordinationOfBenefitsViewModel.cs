/*
 * Loads a member's coordination-of-benefits records one page at a time and shows them newest
 * first. Navigation sets MemberId and BackToDependent. InitializeAsync then runs OnLoadPage, which
 * builds the request with a history cutoff date and reads the current user before the first page
 * is fetched. Each LoadCoordinationOfBenefits call requests the next page, appends its rows to
 * CoordinationOfBenefitsFull and rebuilds the bound collection from that list. OnLoadMoreItems
 * fetches further pages only while fewer rows than the server's total have been collected.
 */
using System.Collections.ObjectModel;
using CommunityToolkit.Maui.Core;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Base;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Configuration;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.TextResource;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Authentication;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Logs;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Plan;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.User;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Navigation;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Storage;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models.MyPlan;
using GetCoordinationOfBenefitsApp = Bravovan.SolroVo.Mobile.Maui.Source.App.Models.MyPlan.GetCoordinationOfBenefits;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.MyPlan;

[QueryProperty(nameof(MemberId), nameof(MemberId))]
[QueryProperty(nameof(BackToDependent), nameof(BackToDependent))]
public partial class CoordinationOfBenefitsViewModel : ViewModelBase
{
    #region Variables
    private readonly IPlanService _planService;
    private readonly IStorageManager _storageManager;

    /// <summary>
    /// Read once from configuration when the type is first used and shared by every instance.
    /// </summary>
    private static readonly int _pageSize = ConfigurationManager.Settings.WebApiCoordinationOfBenefitsPageSize;
    private static readonly int _maxMonthHistory = ConfigurationManager.Settings.WebApiCoordinationOfBenefitsMaxMonthHistory;
    
    #endregion

    #region Properties
    private User CurrentUser { get; set; }
    private GetCoordinationOfBenefitsApp CurrentRequest { get; set; }
    /// <summary>
    /// Holds every row fetched so far. The displayed collection is rebuilt from it after each page.
    /// </summary>
    private List<CoordinationOfBenefit> CoordinationOfBenefitsFull { get; set; }
    /// <summary>
    /// Number of pages already requested. The next request asks for CurrentPage + 1.
    /// </summary>
    public int CurrentPage { get; set; }
    public int TotalItems { get; set; }

    public string MemberId { get; set; }
    public bool BackToDependent { get; set; }

    [ObservableProperty] 
    private ObservableCollection<CoordinationOfBenefit> _coordinationOfBenefits;

    [ObservableProperty]
    private bool _isEmptyCoordinationOfBenefits;

    [ObservableProperty]
    private bool _isLoadingMore;

    #endregion

    #region Commands
    [RelayCommand]
    private async Task OnLoadMoreItems()
    {
        // TotalItems stays 0 until a non-empty page arrives, so nothing loads here before that.
        // Example: total 25, page size 10: after two pages 20 < 25 loads a third, and after it 25
        // < 25 is false.
        if (CoordinationOfBenefitsFull.Count < TotalItems)
        {
            await LoadCoordinationOfBenefits();
        }
    }
    [RelayCommand]
    private async Task OnCustomBack()
    {
        // Hands BackToDependent back to the previous route under the key BackToMyPlanDependentTab.
        await NavigationService.NavigateToAsync(RouteConstants.BackRoute, new Dictionary<string, object>
        {
            { "BackToMyPlanDependentTab", BackToDependent },
        });
    }
    #endregion

    #region Methods
    public CoordinationOfBenefitsViewModel(INavigationService navigationService, ITextResourceManager textResourceManager,
        IPopupService popupService, IDialogManager dialogManager, IPlanService planService, IAuthenticationManager authenticationManager,
        IUserService userService, IStorageManager storageManager, ILogManager logManager) : base(navigationService, textResourceManager,
        popupService, dialogManager, authenticationManager, userService, logManager)
    {
        _planService = planService;
        
        _storageManager = storageManager;

        // Gives CurrentRequest an initial value until OnLoadPage replaces it.
        CurrentRequest = new GetCoordinationOfBenefitsApp();

        CoordinationOfBenefitsFull = new List<CoordinationOfBenefit>();

        MemberId = string.Empty;

        _coordinationOfBenefits = new ObservableCollection<CoordinationOfBenefit>();
    }

    private async Task OnLoadPage()
    {
        CurrentState = "Loading";

        // For example, with _maxMonthHistory set to 12, AsOfDate is one year before the current
        // UTC time.
        CurrentRequest = new GetCoordinationOfBenefitsApp
        {
            MemberId = MemberId,
            AsOfDate = DateTime.UtcNow.AddMonths(-1 * _maxMonthHistory)
        };

        // Must finish before LoadCoordinationOfBenefits, which reads the user's Lob into the
        // request.
        CurrentUser = await _storageManager.GetCurrentUserInformationAsync();

        await LoadCoordinationOfBenefits();
    }
    private async Task LoadCoordinationOfBenefits()
    {
        await ExecuteServiceCallOnPageAsync(async () =>
        {
            // Returns early while a load is already running, so the same page is not requested
            // twice.
            if (IsLoadingMore)
                return;

            IsLoadingMore = true;
            try
            {

            CurrentRequest.Lob = (int)CurrentUser?.Lob;
            // The page counter advances after the call returns, even when the page comes back
            // empty.
            CurrentRequest.PageNumber = CurrentPage + 1;
            CurrentRequest.PageSize = _pageSize;
            var response = await _planService.GetCoordinationOfBenefitsService(CurrentRequest);
            CurrentPage += 1;
            if (response.CoordinationOfBenefits != null && response.CoordinationOfBenefits.Count > 0)
            {
                foreach (var item in response.CoordinationOfBenefits)
                {
                    CoordinationOfBenefitsFull.Add(new CoordinationOfBenefit
                    {
                        EffectiveDate = item.EffectiveDate,
                        PlanName = item.PlanName,
                        ContractNumber = item.ContractNumber
                    });
                }
                
                CurrentState = "Success";

                // Rebuilds the whole collection from all collected rows, so rows from a new page
                // sort among earlier ones by EffectiveDate, descending.
                CoordinationOfBenefits = new ObservableCollection<CoordinationOfBenefit>(
                    CoordinationOfBenefitsFull.OrderByDescending(x => x.EffectiveDate.Value));

                // Only the last item in the sorted order loses its separator, so this is
                // recomputed after every rebuild.
                foreach (CoordinationOfBenefit cob in CoordinationOfBenefits)
                    cob.ShowSeparatorLine = (cob != CoordinationOfBenefits.Last());

                // Updated only when the page has rows, and it bounds further loading in
                // OnLoadMoreItems.
                TotalItems = response.TotalItems;

                IsEmptyCoordinationOfBenefits = !CoordinationOfBenefits.Any();
            }
            else
            {
                // Set whenever this page returns no rows, including a later page after earlier
                // ones had data.
                CurrentState = "Empty";
            }

            IsEmptyCoordinationOfBenefits = !CoordinationOfBenefits.Any();

            }
            finally
            {
                // Cleared even when the service call throws, so later loads are not blocked.
                IsLoadingMore = false;
            }

        });
    }
    #endregion

    #region Lifecycle Methods
    public override async Task InitializeAsync()
    {
        // Page data is loaded before the base initialization runs.
        await OnLoadPage();

        await base.InitializeAsync();
    }

    #endregion
}
