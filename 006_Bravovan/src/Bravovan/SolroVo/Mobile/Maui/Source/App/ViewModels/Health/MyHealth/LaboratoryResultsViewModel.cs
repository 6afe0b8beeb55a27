/*
 * Loads one page of a member's laboratory result categories, covering the configured number of
 * past months, and shows them as a list with loading, empty and success visual states.
 * ApplyQueryAttributes receives the member id from Shell navigation. InitializeAsync then runs the
 * load inside ExecuteServiceCallOnPageAsync, and GetLabResultsList maps each API category into a
 * display model. Tapping a category logs the action and navigates to the detail route with that
 * category's member, id and name.
 */
using CommunityToolkit.Maui.Core;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using System.Collections.ObjectModel;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models.Health;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Base;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.ExtensionMethods;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Authentication;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Cache;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Configuration;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Logs;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Storage;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.TextResource;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.LabResults;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.LabResults.Requests;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.LabResults.ApiResources;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.User;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Navigation;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Health.MyHealth;

[QueryProperty("MemberId", "MemberId")]
public partial class LaboratoryResultsViewModel : ViewModelBase
{
    #region Private variables
    private readonly IStorageManager _storageManager;
    private readonly ILabResultService _labResultService;
    private readonly ICacheManager _cacheManager;
    #endregion

    #region Properties
    /// <summary>
    /// Both settings are read once, when the type is first used, and every instance shares them.
    /// With a history of 12 months, for example, each request covers the last 12 months up to now.
    /// </summary>
    private static readonly int _maxMonthsHistory = ConfigurationManager.Settings.LabResultMaxMonthsHistory;
    private static readonly int _pageSize = ConfigurationManager.Settings.LabResultPageSize;

    [ObservableProperty]
    private int _currentPage;

    [ObservableProperty]
    private bool _isEmptyLaboratoryCategoriesList;

    [ObservableProperty]
    private ObservableCollection<LabResultCategory> _labResultCategoriesGroup;

    [ObservableProperty]
    private string _memberIdParam;
    #endregion

    #region Navigation Commands
    [RelayCommand]
    async Task NavigateToLabResultsDetail(LabResultCategory labResultCategory)
    {
        await LogManager.Log(AppEnums.LogAction.ViewLaboratoryResultsDetail);
        // The log entry is awaited before navigation starts, and the category id is passed as a
        // string.
        await NavigationService.NavigateToAsync(RouteConstants.LaboratoryResultsDetail,
            new Dictionary<string, object> {
                { "SelectedMember", labResultCategory.MemberId },
                { "LabResultCatId", labResultCategory.PatientLabTestCptId.ToString() },
                { "LabResultCatName", labResultCategory.AltResultNamePanel }
            });
    }
    #endregion

    #region Constructor
    public LaboratoryResultsViewModel(
        INavigationService navigationService,
        ITextResourceManager textResourceManager,
        IPopupService popupService,
        IDialogManager dialogManager,
        IStorageManager storageManager,
        ILogManager logManager,
        ILabResultService labResultService,
        IAuthenticationManager authenticationManager,
        IUserService userService,
        ICacheManager cacheManager)
        : base(navigationService, textResourceManager, popupService, dialogManager, authenticationManager, userService, logManager)
    {
        _storageManager = storageManager;
        _labResultService = labResultService;
        _cacheManager = cacheManager;

        _labResultCategoriesGroup = new ObservableCollection<LabResultCategory>();
        _memberIdParam = string.Empty;
    }
    #endregion

    #region Events
    public override async Task InitializeAsync()
    {
        await base.InitializeAsync();

        await LoadPageData();
    }

    public async Task AddMemberIdToCache()
    {
        // The id is cached only when one was received, so an empty id leaves any earlier cached
        // value in place.
        if (!string.IsNullOrEmpty(MemberIdParam))
        {
            await _cacheManager.Add(CacheConstants.HealthMemberIdSelectedKey, MemberIdParam);
        }
    }
    #endregion

    #region Methods
    private async Task LoadPageData()
    {
        await ExecuteServiceCallOnPageAsync(async () =>
        {
            CurrentState = VisualStateConstants.LoadingState;

            // The returned user information is not kept; the load only waits for this lookup
            // before requesting results.
            await _storageManager.GetCurrentUserInformationAsync();

            // Clearing the flag hides the empty view while loading; GetLabResultsList sets it
            // again from the final list.
            IsEmptyLaboratoryCategoriesList = false;
            await GetLabResultsList();
        });
    }

    private async Task GetLabResultsList()
    {
        // The list is replaced, not appended to: each call clears it before adding the newly
        // fetched page.
        ClearLabResultsGroup();

        // API page numbers start at 1 while CurrentPage starts at 0. DateFrom subtracts the
        // configured months from the current UTC time.
        GetLabResultsRequest request = new()
        {
            PageNumber = CurrentPage + 1,
            PageSize = _pageSize,
            MemberId = MemberIdParam,
            DateFrom = DateTimeOffset.UtcNow.AddMonths(_maxMonthsHistory * -1),
            DateTo = DateTimeOffset.UtcNow
        };
        var response = await _labResultService.GetLabResultCategories(request);
        // CurrentPage advances after every call, so a later call requests the following page, and
        // the list then holds only that page.
        CurrentPage++;

        if (response.TotalItems > 0)
        {
            // Each name gets an upper-case first character and a lower-case rest, then goes to
            // TruncateWithContinueChars with 25; for example "LIPID PANEL" becomes "Lipid panel"
            // before truncation.
            foreach (var data in response.LabResultsCategories.Select(data => new LabResultCategory
            {
                PatientLabTestCptId = data.PatientLabTestCptId,
                ComponentCpt = data.ComponentCpt,
                AltCodePanel = data.AltCodePanel,
                AltResultNamePanel = string.Format($"{data.AltResultNamePanel[..1].ToUpper()}{data.AltResultNamePanel[1..].ToLower()}").TruncateWithContinueChars(25),
                MemberId = data.MemberId
            }))
                LabResultCategoriesGroup.Add(data);

            // Only the final row hides its separator, so there is no trailing line under the list.
            LabResultCategoriesGroup.Last().IsSeparatorVisible = false;
        }

        // The visual state follows the collection's contents rather than the response's
        // TotalItems.
        IsEmptyLaboratoryCategoriesList = !LabResultCategoriesGroup.Any();
        CurrentState = IsEmptyLaboratoryCategoriesList ? VisualStateConstants.EmptyState : VisualStateConstants.SuccessState;
    }

    private void ClearLabResultsGroup()
    {
        LabResultCategoriesGroup.Clear();
    }
    #endregion

    #region Query properties
    public override void ApplyQueryAttributes(IDictionary<string, object> query)
    {
        if (query.TryGetValue("MemberId", out object? memberIdQueryValue))
        {
            // The value is cast directly, so a MemberId that is not a string throws
            // InvalidCastException. A missing key leaves MemberIdParam unchanged.
            MemberIdParam = (string)memberIdQueryValue;
        }

        base.ApplyQueryAttributes(query);
    }
    #endregion
}
