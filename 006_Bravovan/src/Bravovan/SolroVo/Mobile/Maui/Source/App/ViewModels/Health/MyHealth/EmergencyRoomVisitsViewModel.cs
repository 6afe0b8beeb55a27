/*
 * Shows a member's emergency room visits one page at a time. On initialization the first page is
 * fetched, and the LoadMoreItems command fetches more while fewer visits have been gathered than
 * the server's total. Each page is appended to EmergencyRoomVisitsFull, and the bound
 * EmergencyRoomVisits collection is rebuilt from it, sorted newest first. The member id comes from
 * the navigation query and is sent with every request, and CurrentState switches between
 * "Loading", "Empty" and "Success" to drive the page.
 */
using System.Collections.ObjectModel;
using CommunityToolkit.Maui.Core;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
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
public partial class EmergencyRoomVisitsViewModel : ViewModelBase
{
    /// <summary>
    /// Read once from configuration and shared by every instance; used as the page size of each
    /// request.
    /// </summary>
    private static readonly int _pageSize = ConfigurationManager.Settings.MyHealthEmergencyRoomVisitsPageSize;

    private readonly IHealthService _healthService;
    private readonly IStorageManager _storageManager;
    private readonly ICacheManager _cacheManager;

    [ObservableProperty]
    private int _currentPage;

    [ObservableProperty]
    private int _totalItems;

    [ObservableProperty]
    private User _currentUser;

    [ObservableProperty]
    private GetEmergencyRoomVisitsRequest _currentRequest;

    [ObservableProperty]
    private List<EmergencyRoomVisit> _emergencyRoomVisitsFull;

    [ObservableProperty]
    private ObservableCollection<EmergencyRoomVisit> _emergencyRoomVisits;

    [ObservableProperty]
    private bool _isEmptyEmergencyRoomVisits;
    
    [ObservableProperty]
    private string _memberIdParam;

    public EmergencyRoomVisitsViewModel(
        INavigationService navigationService,
        ITextResourceManager textResourceManager,
        IPopupService popupService,
        IDialogManager dialogManager,
        IHealthService healthService,
        IAuthenticationManager authenticationManager,
        IUserService userService,
        IStorageManager storageManager,
        ILogManager logManager,
        ICacheManager cacheManager)
        : base(navigationService, textResourceManager, popupService, dialogManager, authenticationManager, userService, logManager)
    {
        _healthService = healthService;
        _storageManager = storageManager;
        _cacheManager = cacheManager;

        _emergencyRoomVisitsFull = new();
        _emergencyRoomVisits = new();
        _memberIdParam = string.Empty;
    }

    public override async Task InitializeAsync()
    {
        await base.InitializeAsync();
        await OnLoadPage();
    }
    
    public async Task OnLoadPage()
    {
        // The page shows its own loading state, so the service call below runs with showLoading
        // false.
        CurrentState = "Loading";

        await ExecuteServiceCallOnPageAsync(
            async () =>
            {
                await LoadEmergencyRoomVisits();
            }, 
            showLoading: false,
            showSuccess: false,            
            showErrorMessage: true);
    }
    
    /// <summary>
    /// An empty or null member id is never cached.
    /// </summary>
    public async Task AddMemberIdToCache()
    {
        if (!string.IsNullOrEmpty(MemberIdParam))
        {
            await _cacheManager.Add(CacheConstants.HealthMemberIdSelectedKey, MemberIdParam);
        }
    }
    
    #region Load Data

    private async Task LoadEmergencyRoomVisits()
    {
        CurrentUser = await _storageManager.GetCurrentUserInformationAsync();

        // CurrentPage starts at 0 and counts pages already fetched, so the request is 1-based: the
        // first call asks for page 1, the next for page 2.
        CurrentRequest = new GetEmergencyRoomVisitsRequest
        {
            MemberId = MemberIdParam,
            Lob = (int)CurrentUser.Lob.Value,
            PageNumber = CurrentPage + 1,
            PageSize = _pageSize
        };

        var response = await _healthService.GetEmergencyRoomVisits(CurrentRequest);
        // Incremented only after the call returns, so if it throws the same page is requested
        // again. It also advances when the page comes back empty.
        CurrentPage++;

        // When a page has no visits, the list and TotalItems keep their previous values.
        if (response.EmergencyRooms != null && response.EmergencyRooms.Count > 0)
        {
            response.EmergencyRooms.ForEach(item =>
            {
                EmergencyRoomVisitsFull.Add(item);
            });

            // A new collection is built from every page gathered so far, so items from a later
            // page can land among earlier ones once sorted by date.
            EmergencyRoomVisits = new(EmergencyRoomVisitsFull.OrderByDescending(x => x.VisitDate.Value));

            TotalItems = response.TotalItems;

            // Hide the line separator of the last item
            if (response.TotalItems == EmergencyRoomVisits.Count)
            {
                SetLastItemSeparator(EmergencyRoomVisits, false);
            }
        }

        // Set Visibility Content
        IsEmptyEmergencyRoomVisits = !EmergencyRoomVisits.Any();
        CurrentState = IsEmptyEmergencyRoomVisits
            ? "Empty"
            : "Success";
    }

    private void SetLastItemSeparator(ObservableCollection<EmergencyRoomVisit> collection, bool hasSeparator)
    {
        if (collection.Count > 0)
        {
            // After the sort, the last item is the oldest visit.
            collection.Last().HasSeparator = hasSeparator;
        }
    }
    
    #endregion

    #region Commands

    [RelayCommand]
    private async Task LoadMoreItems()
    {
        // TotalItems stays 0 until a page with visits arrives, so nothing more is requested before
        // then. It also stops requests once the whole list is in.
        if (EmergencyRoomVisitsFull.Count < TotalItems)
        {
            await ExecuteServiceCallOnPageAsync(
                    LoadEmergencyRoomVisits, 
                    showLoading: false, 
                    showSuccess: false, 
                    showErrorMessage: true);
        }
    }

    #endregion

    #region Helper methods
    /// <summary>
    /// Takes "MemberId" from the query when present and casts it to string before the base class
    /// handles the query.
    /// </summary>
    public override void ApplyQueryAttributes(IDictionary<string, object> query)
    {
        if (query.TryGetValue("MemberId", out var memberIdParam))
        {
            MemberIdParam = (string)memberIdParam;
        }

        base.ApplyQueryAttributes(query);
    }
    #endregion
}
