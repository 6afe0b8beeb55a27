/*
 * Shows a member's medical equipment as an incrementally loaded list. Each page fetched from the
 * health service is appended to a full backing list and republished as a new observable
 * collection. InitializeAsync runs OnLoadPage inside ExecuteServiceCallOnPageAsync; OnLoadPage
 * builds the shared request from the member id, reads the current user, then loads the first page.
 * LoadMoreItems reuses that request for later pages until the shown count reaches TotalItems, so
 * OnLoadPage has to run before any further load.
 */
using CommunityToolkit.Maui.Core;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using System.Collections.ObjectModel;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Base;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Authentication;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Cache;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Configuration;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Logs;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Storage;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.TextResource;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Health;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Health.ApiResources;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Health.Requests;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.User;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Navigation;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Health.MyHealth;

[QueryProperty("MemberId", "MemberId")]
public partial class MedicalEquipmentViewModel : ViewModelBase
{
    #region Private variables
    private readonly IHealthService _healthService;
    private readonly IStorageManager _storageManager;
    private readonly ICacheManager _cacheManager;

    /// <summary>
    /// Read once, when the type is first used, and shared by all instances.
    /// </summary>
    private static readonly int _pageSize = ConfigurationManager.Settings.MyHealthMedicalEquipmentPageSize;
    #endregion

    #region Properties
    [ObservableProperty]
    private GetMedicalEquipmentRequest? _currentRequest;

    /// <summary>
    /// Holds every item received across pages; MedicalEquipment is rebuilt from it after each
    /// non-empty page.
    /// </summary>
    [ObservableProperty]
    private List<MedicalEquipment> _medicalEquipmentFull;

    [ObservableProperty]
    private User? _currentUser;

    [ObservableProperty]
    private int _currentPage;

    /// <summary>
    /// Starts at 0 and is updated only when a response contains items.
    /// </summary>
    [ObservableProperty]
    private int _totalItems;

    [ObservableProperty]
    private ObservableCollection<MedicalEquipment> _medicalEquipment;

    [ObservableProperty]
    private bool _isEmptyMedicalEquipment;

    [ObservableProperty]
    private string _memberIdParam;
    #endregion

    #region Constructor
    public MedicalEquipmentViewModel(
        INavigationService navigationService,
        ITextResourceManager textResourceManager,
        IPopupService popupService,
        IDialogManager dialogManager,
        IHealthService healthService,
        IStorageManager storageManager,
        IAuthenticationManager authenticationManager,
        IUserService userService,
        ILogManager logManager,
        ICacheManager cacheManager)
        : base(navigationService, textResourceManager, popupService, dialogManager, authenticationManager, userService, logManager)
    {
        _healthService = healthService;
        _storageManager = storageManager;
        _cacheManager = cacheManager;

        _medicalEquipmentFull = [];
        _medicalEquipment = [];
        _memberIdParam = string.Empty;
    }
    #endregion

    #region Events
    public override async Task InitializeAsync()
    {
        await base.InitializeAsync();

        await ExecuteServiceCallOnPageAsync(OnLoadPage);
    }

    /// <summary>
    /// Paging state carries over between calls: CurrentPage and MedicalEquipmentFull are not reset
    /// here, so a second run fetches the next page and appends it.
    /// </summary>
    public async Task OnLoadPage()
    {
        CurrentState = VisualStateConstants.LoadingState;

        CurrentRequest = new GetMedicalEquipmentRequest
        {
            MemberId = MemberIdParam,
        };

        // CurrentUser must be set before LoadMedicalEquipment runs, because that method reads its
        // Lob through null-forgiving operators.
        CurrentUser = await _storageManager.GetCurrentUserInformationAsync();

        await LoadMedicalEquipment();
    }
    
    public async Task AddMemberIdToCache()
    {
        if (!string.IsNullOrEmpty(MemberIdParam))
        {
            await _cacheManager.Add(CacheConstants.HealthMemberIdSelectedKey, MemberIdParam);
        }
    }
    #endregion

    #region Commands
    [RelayCommand]
    async Task LoadMoreItems()
    {
        // With page size 10 and 25 items, loads happen at counts 10 and 20 and stop once the count
        // reaches 25.
        if (MedicalEquipment.Count < TotalItems)
            await ExecuteServiceCallOnPageAsync(LoadMedicalEquipment);
    }
    #endregion

    #region Methods
    private async Task LoadMedicalEquipment()
    {
        // Without a request nothing is fetched, but the separator and visual state below still
        // update from the current list.
        if (CurrentRequest is not null)
        {
            // The user's Lob is copied into the request on every page load, not only once in
            // OnLoadPage.
            CurrentRequest.Lob = (int)CurrentUser!.Lob!;
            CurrentRequest.PageNumber = CurrentPage + 1;
            CurrentRequest.PageSize = _pageSize;

            var response = await _healthService.GetMedicalEquipment(CurrentRequest);
            CurrentPage++;

            if (response.MedicalEquipments is not null && response.MedicalEquipments.Count > 0)
            {
                response.MedicalEquipments.ForEach(item => MedicalEquipmentFull.Add(item));
                // A new collection instance replaces the old one, so bindings see a property
                // change rather than individual item additions.
                MedicalEquipment = new ObservableCollection<MedicalEquipment>(MedicalEquipmentFull);
                TotalItems = response.TotalItems;
            }
        }

        // In the 25-item example, counts go 10, 20, 25, and only at 25 does the last row lose its
        // separator. An empty first response gives 0 == 0, where SetLastItemSeparator does
        // nothing.
        if (TotalItems == MedicalEquipment.Count)
            SetLastItemSeparator(MedicalEquipment, false);

        // The empty state depends on the shown list, so a later empty page keeps the success state
        // if earlier items exist.
        IsEmptyMedicalEquipment = MedicalEquipment.Count() == 0;
        CurrentState = IsEmptyMedicalEquipment ? VisualStateConstants.EmptyState : VisualStateConstants.SuccessState;
    }

    private void SetLastItemSeparator(ObservableCollection<MedicalEquipment> collection, bool hasSeparator)
    {
        // The count guard keeps Last() from throwing on an empty collection.
        if (collection.Count > 0)
            collection.Last().HasSeparator = hasSeparator;
    }

    #endregion

    #region Query properties
    public override void ApplyQueryAttributes(IDictionary<string, object> query)
    {
        if (query.TryGetValue("MemberId", out object? memberIdValue))
            MemberIdParam = (string)memberIdValue;

        base.ApplyQueryAttributes(query);
    }
    #endregion
}
