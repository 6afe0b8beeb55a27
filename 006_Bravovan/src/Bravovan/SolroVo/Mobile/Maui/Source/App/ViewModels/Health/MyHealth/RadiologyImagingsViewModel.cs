/*
 * Shows a member's radiology imaging history as a paged list that grows on demand. OnLoadPage
 * resets paging and clears the list. LoadRadiologyImagings then fetches the next page for a fixed
 * window of months up to now, appends the mapped items and sets the empty or success state.
 * LoadMoreItemsCommand repeats the fetch until the list holds TotalItems entries. CurrentPage,
 * TotalItems and RadiologyImagings form the paging state that every load reads and updates, and
 * MemberIdParam comes from the MemberId navigation query.
 */
using System.Collections.ObjectModel;

using CommunityToolkit.Maui.Core;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;

using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Base;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Authentication;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Cache;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Configuration;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Logs;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.TextResource;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.RadiologyImagings;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.RadiologyImagings.Requests;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.RadiologyImagings.Responses;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.User;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Navigation;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.TextResources;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models.Health;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Health.MyHealth;

[QueryProperty("MemberId", "MemberId")]
public partial class RadiologyImagingsViewModel : ViewModelBase
{
    #region Private

    private readonly IRadiologyImagingsService _radiologyImagingsService;
    private readonly ICacheManager _cacheManager;
    /// <summary>
    /// Both settings are read once, when the type is first used, so all instances share those
    /// values.
    /// </summary>
    private static readonly int _maxMonthsHistory = ConfigurationManager.Settings.MyHealthRadiologyImagingsMaxMonthsHistory;
    private static readonly int _pageSize = ConfigurationManager.Settings.MyHealthRadiologyImagingsPageSize;    

    #endregion

    #region Public

    [ObservableProperty]
    private int _currentPage;

    [ObservableProperty]
    private int _totalItems;

    [ObservableProperty]
    private string _memberIdParam;

    [ObservableProperty]
    private ObservableCollection<RadiologyImagingsModel> _radiologyImagings;

    [ObservableProperty]
    private bool _isEmpty;

    #endregion

    #region Constructor

    public RadiologyImagingsViewModel(
        INavigationService navigationService,
        ITextResourceManager textResourceManager,
        IPopupService popupService,
        IDialogManager dialogManager,
        IRadiologyImagingsService radiologyImagingsService,
        IAuthenticationManager authenticationManager,
        IUserService userService,
        ICacheManager cacheManager,
        ILogManager logManager) : base(navigationService, textResourceManager, popupService, dialogManager, authenticationManager, userService, logManager)
    {
        _radiologyImagingsService = radiologyImagingsService;
        _cacheManager = cacheManager;
        // The backing fields are set directly so the string and the collection start out non-null.
        // OnLoadPage calls Clear on the collection without a null check.
        _memberIdParam = string.Empty;
        _radiologyImagings = [];
    }

    #endregion

    #region Inherit Methods

    public override async Task InitializeAsync()
    {
        await base.InitializeAsync();
        await ExecuteServiceCallOnPageAsync(OnLoadPage);
    }

    #endregion

    #region Public Methods   

    public async Task OnLoadPage()
    {
        CurrentState = "Loading";
        // Restarting from page 0 with an empty list makes a reload show the first page again
        // instead of appending duplicates.
        CurrentPage = 0;
        RadiologyImagings.Clear();
        await LoadRadiologyImagings();
    }

    public async Task LoadRadiologyImagings()
    {
        // CurrentPage counts the pages already loaded, so the request asks for the next page,
        // numbered from 1. After the first load CurrentPage is 1, and the next request asks for
        // page 2. The dates cover _maxMonthsHistory months back from now; with a setting of 12,
        // only the last year is requested.
        GetRadiologyImagingsRequest request = new()
        {
            PageNumber = CurrentPage + 1,
            PageSize = _pageSize,
            MemberId = MemberIdParam,
            DateFrom = DateTimeOffset.UtcNow.AddMonths(_maxMonthsHistory * -1),
            DateTo = DateTimeOffset.UtcNow,
        };

        RadiologyImagingsResponse imagingsResponse = await _radiologyImagingsService.GetRadiologyImagings(request);
        // The page counter advances only after the call returns, so a failed call leaves it
        // unchanged and a retry asks for the same page.
        CurrentPage++;
        // Map also stores the response's TotalItems, which the check below compares against.
        ObservableCollection<RadiologyImagingsModel> imagings = Map(imagingsResponse);
        foreach (var imaging in imagings)
        {
            RadiologyImagings.Add(imaging);
        }

        // The last entry's separator is cleared only once every item is loaded. While pages
        // remain, it is left as it is.
        if (TotalItems == RadiologyImagings.Count)
        {
            SetLastItemSeparator(RadiologyImagings, false);
        }

        // Emptiness is judged on the whole list, not just the page that was added.
        IsEmpty = RadiologyImagings.Count == 0; 
        CurrentState = IsEmpty ? "Empty" : "Success";
    }  
    
    public async Task AddMemberIdToCache()
    {        
        // A null or empty id is not cached, so an earlier cached selection stays in place.
        if (!string.IsNullOrEmpty(MemberIdParam))
        {
            await _cacheManager.Add(CacheConstants.HealthMemberIdSelectedKey, MemberIdParam);
        }
    }

    #endregion

    #region Private Methods

    private void SetLastItemSeparator(ObservableCollection<RadiologyImagingsModel> collection, bool hasSeparator)
    {
        if (collection.Count > 0)
        {
            collection.Last().HasSeparator = hasSeparator;
        }
    }

    [RelayCommand]
    private async Task LoadMoreItems()
    {
        // TotalItems is 0 before the first response, so this guard blocks further loads until a
        // page has arrived. Once the list reaches the total, further requests do nothing.
        if (RadiologyImagings.Count < TotalItems)
        {
            await ExecuteServiceCallOnPageAsync(LoadRadiologyImagings);
        }
    }

    private ObservableCollection<RadiologyImagingsModel> Map(RadiologyImagingsResponse radiologyImagingsResponse)
    {
        ObservableCollection<RadiologyImagingsModel> metrics = [];
        // Each response item is copied field by field into a new model, in response order.
        foreach (RadiologyImagingResponse response in radiologyImagingsResponse.Items)
        {
            var item = new RadiologyImagingsModel
            {
                RadiologyDate = response.RadiologyDate,
                RadiologyDateString = response.RadiologyDateString,
                Procedue = response.Procedue,
                RequestingPhysician = response.RequestingPhysician,
                Provider = response.Provider,
                Result = response.Result
            };
            metrics.Add(item);
        }
        TotalItems = radiologyImagingsResponse.TotalItems;
        return metrics;
    }

    #endregion

    #region Override Methods

    public override void ApplyQueryAttributes(IDictionary<string, object> query)
    {
        // The value is cast, so anything other than a string under MemberId throws. A missing key
        // leaves MemberIdParam unchanged before the base handling runs.
        if (query.TryGetValue("MemberId", out var param))
        {
            MemberIdParam = (string)param;
        }

        base.ApplyQueryAttributes(query);
    }

    #endregion
}
