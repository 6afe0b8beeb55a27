/*
 * Loads a member's medications from the health service one page at a time and shows them newest
 * first in a list page. The member id arrives through the navigation query into MemberIdParam.
 * InitializeAsync loads the first page, and the LoadMoreItems command loads more pages while fewer
 * items are held than the server reports in total. Each page is appended to MedicationsFull, which
 * is then re-sorted by date into a new Medications collection. CurrentState moves from "Loading"
 * to "Empty" or "Success", and CurrentPage and TotalItems hold the paging state that both load
 * paths share.
 */
#region References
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
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Authentication;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Cache;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Configuration;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Logs;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Storage;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.TextResource;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Health;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Health.ApiResources;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Health.Requests;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Health.Responses;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.User;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Navigation;
#endregion

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Health.MyHealth;

[QueryProperty("MemberId", "MemberId")]
public partial class MedicationListViewModel : ViewModelBase
{
    #region Services
    private readonly IHealthService _healthService;
    private readonly IStorageManager _storageManager;
    private readonly ICacheManager _cacheManager;
    #endregion

    #region Constructor
    public MedicationListViewModel
    (
        INavigationService navigationService,
        ITextResourceManager textResourceManager,
        IPopupService popupService,
        IDialogManager dialogManager,
        IAuthenticationManager authenticationManager,
        IUserService userService,
        IHealthService healthService,
        IStorageManager storageManager,
        ILogManager logManager,
        ICacheManager cacheManager
    )
        : base(navigationService, textResourceManager, popupService, dialogManager, authenticationManager,
            userService, logManager)
    {
        _healthService = healthService;
        _storageManager = storageManager;
        _cacheManager = cacheManager;
        // Both lists start empty, so the first load and the count checks in LoadMoreItems never
        // meet a null collection.
        MedicationsFull = [];
        Medications = [];
        MemberIdParam = string.Empty;
    }
    #endregion

    #region Implementation
    public override async Task InitializeAsync()
    {
        await base.InitializeAsync();
        await OnLoadPage();
    }

    public async Task OnLoadPage()
    {
        await ExecuteServiceCallOnPageAsync(async () =>
        {
            CurrentState = "Loading";
            await LoadMedications();
        });
    }

    public async Task AddMemberIdToCache()
    {
        // An empty id is not stored, so any value already cached under the key stays in place.
        if (!string.IsNullOrEmpty(MemberIdParam))
        {
            await _cacheManager.Add(CacheConstants.HealthMemberIdSelectedKey, MemberIdParam);
        }
    }

    private async Task LoadMedications()
    {
        CurrentUser = await _storageManager.GetCurrentUserInformationAsync();
        // CurrentPage starts at 0, so the first request asks for page 1. Lob is read through a
        // null-forgiving Value, which throws if the stored user has no Lob.
        CurrentRequest = new GetMedicationsRequest()
        {
            MemberId = MemberIdParam,
            Lob = (int)CurrentUser.Lob!.Value,
            PageNumber = CurrentPage + 1,
            PageSize = _pageSize
        };
        MedicationResponse response = await _healthService.GetMedications(CurrentRequest);
        // The page counter advances even when the response holds no items, so the next call asks
        // for the following page.
        CurrentPage++;
        if (response.Medications is { Count: > 0 })
        {
            response.Medications.ForEach(item =>
            {
                MedicationsFull.Add(item);
            });
            // The whole list is rebuilt from MedicationsFull rather than appended to, which keeps
            // items from different pages in one date order. Every item needs a MedicationDate, or
            // the sort throws.
            Medications = new ObservableCollection<Medication>(MedicationsFull.OrderByDescending(x => x.MedicationDate!.Value));
            TotalItems = response.TotalItems;
        }
        // With TotalItems 25 and a page size of 10, the count reaches 25 after the third page and
        // the last row loses its separator. If the first load returns nothing, both values are 0
        // and the helper's count guard leaves the empty list alone.
        if (TotalItems == Medications.Count)
        {
            SetLastItemSeparator(Medications, false);
        }
        IsEmptyMedications = !Medications.Any();
        CurrentState = IsEmptyMedications ? "Empty" : "Success";
    }

    /// <summary>
    /// Changes only the last element, and does nothing on an empty collection.
    /// </summary>
    private void SetLastItemSeparator(ObservableCollection<Medication> collection, bool hasSeparator)
    {
        if (collection.Count > 0)
        {
            collection.Last().HasSeparator = hasSeparator;
        }
    }
    #endregion

    #region LoadMoreItems             
    /// <summary>
    /// Read once from configuration and shared by every instance of this view model.
    /// </summary>
    private static readonly int _pageSize = ConfigurationManager.Settings.MyHealthMedicationListPageSize;

    [RelayCommand]
    private async Task LoadMoreItems()
    {
        // Before the first response TotalItems is 0, so 0 < 0 is false and no request is sent. The
        // same check stops paging once every item is held.
        if (MedicationsFull.Count < TotalItems)
        {
            await ExecuteServiceCallOnPageAsync(LoadMedications);
        }
    }
    #endregion

    #region Observable Properties
    [ObservableProperty]
    private GetMedicationsRequest _currentRequest;

    [ObservableProperty]
    private List<Medication> _medicationsFull;

    [ObservableProperty]
    private int _currentPage;

    [ObservableProperty]
    private int _totalItems;

    [ObservableProperty]
    private ObservableCollection<Medication> _medications;

    [ObservableProperty]
    private bool _isEmptyMedications;

    [ObservableProperty]
    private User _currentUser;

    [ObservableProperty]
    private string _memberIdParam;
    #endregion

    #region Override
    public override void ApplyQueryAttributes(IDictionary<string, object> query)
    {
        if (query.TryGetValue("MemberId", out object? parameter))
        {
            // The value is cast directly, so a non-string MemberId throws InvalidCastException. It
            // is stored before the query is passed on to the base class.
            MemberIdParam = (string)parameter;
        }
        base.ApplyQueryAttributes(query);
    }
    #endregion
}
