/*
 * Loads a member's medical visits from the health service one page at a time and exposes them to a
 * view, newest first. InitializeAsync calls LoadPage, which reads the current user from storage
 * and then fetches the first page. The LoadMoreItems command fetches the next page only while
 * fewer visits are held than the server's reported total. Each page's visits are appended to
 * MedicalVisitsFull, and MedicalVisits is rebuilt from that list after every page. The member id
 * arrives through navigation query attributes and is read each time a request is built.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using CommunityToolkit.Maui.Core;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Maui.Controls;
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
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Health.Responses;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.User;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Navigation;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Health.MyHealth;
#nullable disable

[QueryProperty("MemberId", "MemberId")]
public partial class MedicalVisitsViewModel : ViewModelBase
{
    private readonly IHealthService healthService;
    private readonly IStorageManager storageManager;
    private readonly ICacheManager cacheManager;

    /// <summary>
    /// The field is static, so the page size is read from configuration once and shared by every
    /// instance.
    /// </summary>
    private static readonly int _pageSize = ConfigurationManager.Settings.MyHealthMedicalVisitsPageSize;

    [ObservableProperty]
    private User _currentUser;

    [ObservableProperty]
    private GetMedicalVisitsRequest _currentRequest;

    [ObservableProperty]
    private List<MedicalVisit> _medicalVisitsFull;

    /// <summary>
    /// Counts the pages already fetched. It starts at 0, so the first request asks for page 1.
    /// </summary>
    [ObservableProperty]
    private int _currentPage;

    /// <summary>
    /// Holds the total reported by the server. It stays 0 until a response contains at least one
    /// visit.
    /// </summary>
    [ObservableProperty]
    private int _totalItems;

    [ObservableProperty]
    private ObservableCollection<MedicalVisit> _medicalVisits;

    [ObservableProperty]
    private bool _isEmptyMedicalVisits;

    [ObservableProperty]
    private string _memberIdParam;

    public MedicalVisitsViewModel(
        INavigationService navigationService,
        ITextResourceManager textResourceManager,
        IPopupService popupService,
        IDialogManager dialogManager,
        IHealthService healthService,
        IAuthenticationManager authenticationManager,
        IUserService userService,
        IStorageManager storageManager,
        ILogManager logManager,
        ICacheManager cacheManager) : base(navigationService, textResourceManager, popupService, dialogManager, authenticationManager, userService, logManager)
    {
        this.healthService = healthService;
        this.storageManager = storageManager;
        this.cacheManager = cacheManager;
        // Both lists start empty so that later appends and Any checks never meet null.
        MedicalVisitsFull = [];
        MedicalVisits = [];

        MemberIdParam = string.Empty;
    }

    public override async Task InitializeAsync()
    {
        await base.InitializeAsync();
        await LoadPage();
    }

#nullable restore

    public async Task LoadPage()
    {
        await ExecuteServiceCallOnPageAsync(async () =>
        {
            CurrentState = "Loading";
            CurrentUser = await storageManager.GetCurrentUserInformationAsync();

            await LoadEmergencyRoomVisits();
        });
    }

    public async Task AddMemberIdToCache()
    {
        // A null or empty id is not written to the cache.
        if (!string.IsNullOrEmpty(MemberIdParam))
            await cacheManager.Add(CacheConstants.HealthMemberIdSelectedKey, MemberIdParam);
    }

    private async Task LoadEmergencyRoomVisits()
    {
        // The requested page is CurrentPage + 1: after two pages, CurrentPage is 2 and page 3 is
        // requested. CurrentUser.Lob.Value needs LoadPage to have stored a user whose Lob has a
        // value.
        CurrentRequest = new GetMedicalVisitsRequest
        {
            MemberId = MemberIdParam,
            Lob = (int)CurrentUser.Lob.Value,
            PageNumber = CurrentPage + 1,
            PageSize = _pageSize,
        };

        MedicalVisitsResponse response = await healthService.GetMedicalVisits(CurrentRequest);
        // The counter advances even when the response has no visits, so the next call asks for the
        // following page.
        CurrentPage++;

        if (response.MedicalVisits is not null && response.MedicalVisits.Count > 0)
        {
            response.MedicalVisits.ForEach(item =>
            {
                MedicalVisitsFull.Add(item);
            });

            // The whole display collection is replaced rather than appended to, which keeps all
            // pages in descending VisitDate order. VisitDate.Value needs every visit to have a
            // date.
            MedicalVisits = new ObservableCollection<MedicalVisit>(MedicalVisitsFull.OrderByDescending(x => x.VisitDate.Value));
            TotalItems = response.TotalItems;
        }
        
        // When every reported item is shown, the last visit's separator is turned off. For
        // example, with TotalItems 12 and 12 visits held, this happens. If no visits ever arrived,
        // both values are 0 and the helper skips the empty list.
        if (TotalItems == MedicalVisits.Count)
            SetLastItemSeparator(MedicalVisits, false);

        IsEmptyMedicalVisits = !MedicalVisits.Any();
        CurrentState = IsEmptyMedicalVisits ? "Empty" : "Success";
    }

    private void SetLastItemSeparator(ObservableCollection<MedicalVisit> collection, bool hasSeparator)
    {
        // Without this check, Last would throw on an empty collection.
        if (collection.Count > 0)
            collection.Last().HasSeparator = hasSeparator;
    }

    [RelayCommand]
    private async Task LoadMoreItems()
    {
        // Further loads stop once the held count reaches the total. Before any visits have
        // arrived, TotalItems is 0, so nothing more is loaded.
        if (MedicalVisitsFull.Count < TotalItems)
            await ExecuteServiceCallOnPageAsync(LoadEmergencyRoomVisits);
    }

    public override void ApplyQueryAttributes(IDictionary<string, object> query)
    {
        // The cast expects the query value to be a string.
        if (query.TryGetValue("MemberId", out object memberIdQueryValue))
            MemberIdParam = (string)memberIdQueryValue;

        base.ApplyQueryAttributes(query);
    }
}
