/*
 * Shows a member's hospital admissions as a list that grows one page at a time. The member id
 * arrives through navigation query attributes. InitializeAsync resets the list and loads the first
 * page, and the LoadMoreItems command fetches further pages until the list holds the
 * server-reported total. Each page request covers the configured number of months back from now.
 * Responses are mapped into models, appended to the shared collection, and the view state is set
 * to "Loading", "Empty" or "Success".
 */
using CommunityToolkit.Maui.Core;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models.Health;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Base;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Authentication;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Cache;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Configuration;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Logs;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.TextResource;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.HospitalAdmissions;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.HospitalAdmissions.Requests;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.HospitalAdmissions.Responses;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.User;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Navigation;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Health.MyHealth;

[QueryProperty("MemberId", "MemberId")]
public partial class HospitalAdmissionsViewModel(
    INavigationService navigationService,
    ITextResourceManager textResourceManager,
    IPopupService popupService,
    IDialogManager dialogManager,
    IAuthenticationManager authenticationManager,
    IUserService userService,
    IHospitalAdmissionsService hospitalAdmissionsService,
    ILogManager logManager,
    ICacheManager cacheManager)
    : ViewModelBase(
        navigationService,
        textResourceManager,
        popupService,
        dialogManager,
        authenticationManager,
        userService,
        logManager)
{
    #region Fields

    private readonly IHospitalAdmissionsService _hospitalAdmissionsService = hospitalAdmissionsService;
    private readonly ICacheManager _cacheManager = cacheManager;

    /// <summary>
    /// Both settings are static, so they are read once for the type and shared by every instance.
    /// </summary>
    private static readonly int _maxMonthsHistory = ConfigurationManager.Settings.HospitalAdmissionsMaxMonthsHistory;
    private static readonly int _pageSize = ConfigurationManager.Settings.HospitalAdmissionsPageSize;

    [ObservableProperty]
    private int _currentPage;

    [ObservableProperty]
    private int _totalItems;

    [ObservableProperty]
    private string _memberIdParam = string.Empty;

    [ObservableProperty]
    private ObservableCollection<HospitalAdmissionsModel> _hospitalAdmissions = [];

    [ObservableProperty]
    private bool _isEmpty;

    #endregion Fields

    #region Public Methods

    public override async Task InitializeAsync()
    {
        await base.InitializeAsync();
        // The page counter is zero-based here. LoadPage sends CurrentPage + 1, so a reset means
        // the next request asks for page 1.
        CurrentPage = 0;
        HospitalAdmissions.Clear();
        await ExecuteServiceCallOnPageAsync(LoadPage, false, false, true);
    }

    public async Task AddMemberIdToCache()
    {
        // The cache is written only when a member id was received, so a null or empty id leaves
        // any earlier cached selection in place.
        if (!string.IsNullOrEmpty(MemberIdParam))
        {
            await _cacheManager.Add(CacheConstants.HealthMemberIdSelectedKey, MemberIdParam);
        }
    }

    #endregion Public Methods

    #region Load Data
    private async Task LoadPage()
    {
        CurrentState = "Loading";

        // For example, with a history of 12 months, DateFrom is the current UTC time minus 12
        // months. UtcNow is read separately for each bound.
        var request = new GetHospitalAdmissionsRequest
        {
            PageNumber = CurrentPage + 1,
            PageSize = _pageSize,
            MemberId = MemberIdParam,
            DateFrom = DateTimeOffset.UtcNow.AddMonths(_maxMonthsHistory * -1),
            DateTo = DateTimeOffset.UtcNow
        };

        var hospitalAdmissionsResponse = await _hospitalAdmissionsService.GetHospitalAdmissions(request);
        // The counter advances only after the service call returns. If the call throws, the next
        // load asks for the same page again.
        CurrentPage++;

        // Map also updates TotalItems, so it must run before the completeness check below.
        var hospitalAdmissions = Map(hospitalAdmissionsResponse);

        foreach (var item in hospitalAdmissions)
        {
            HospitalAdmissions.Add(item);
        }

        // The separator is cleared only when the count exactly matches the total. For example,
        // with a total of 25 and pages of 10, this happens after the third load, when the count
        // reaches 25.
        if (TotalItems == HospitalAdmissions.Count)
        {
            SetLastItemSeparator(HospitalAdmissions, false);
        }

        // An empty first page leaves the collection at zero items, which selects the "Empty"
        // state.
        IsEmpty = HospitalAdmissions.Count == 0;

        CurrentState = IsEmpty ? "Empty" : "Success";
    }

    /// <summary>
    /// Changes only the final item and does nothing on an empty collection. The one call in this
    /// class passes false to drop the trailing separator.
    /// </summary>
    private static void SetLastItemSeparator(ObservableCollection<HospitalAdmissionsModel> collection, bool hasSeparator)
    {
        if (collection.Count > 0)
        {
            collection.Last().HasSeparator = hasSeparator; 
        }
    }

    [RelayCommand]
    private async Task LoadMoreItems()
    {
        // TotalItems stays 0 until a page has been mapped, so this command does nothing before the
        // first load. It also stops once the collection has caught up with the server total.
        if (HospitalAdmissions.Count < TotalItems)
        {
            await ExecuteServiceCallOnPageAsync(LoadPage, false, false, true);
        }
    }

    #endregion Load Data

    #region Sanitize

    /// <summary>
    /// Builds new models field by field from each response item and records the server's total item
    /// count as a side effect.
    /// </summary>
    private ObservableCollection<HospitalAdmissionsModel> Map(HospitalAdmissionsResponse hospitalAdmissionsResponse)
    {
        var hospitalAdmissionsModels = new ObservableCollection<HospitalAdmissionsModel>();

        foreach (var hospitalAdmissionResponse in hospitalAdmissionsResponse.Items)
        {
            var hospitalAdmissionModel = new HospitalAdmissionsModel
            {
                Hospital = hospitalAdmissionResponse.Hospital,
                DischargeDate = hospitalAdmissionResponse.DischargeDate,
                DischargeDateString = hospitalAdmissionResponse.DischargeDateString,
                AdmissionDate = hospitalAdmissionResponse.AdmissionDate,
                AdmissionDateString = hospitalAdmissionResponse.AdmissionDateString,
                ClaimNumber = hospitalAdmissionResponse.ClaimNumber,
                LineOfBusiness = hospitalAdmissionResponse.LineOfBusiness,
                PrimaryDiagnosisCode = hospitalAdmissionResponse.PrimaryDiagnosisCode,
                PrimaryDiagnosis = hospitalAdmissionResponse.PrimaryDiagnosis,
                AdmittingDiagnosisCode = hospitalAdmissionResponse.AdmittingDiagnosisCode,
                AdmittingPhysician = hospitalAdmissionResponse.AdmittingPhysician,
                LengthOfStay = hospitalAdmissionResponse.LengthOfStay,
                LastUpdate = hospitalAdmissionResponse.LastUpdate
            };

            hospitalAdmissionsModels.Add(hospitalAdmissionModel);
        }

        // The total comes from the latest response, so a total that changes between pages replaces
        // the earlier value.
        TotalItems = hospitalAdmissionsResponse.TotalItems;

        return hospitalAdmissionsModels;
    }
    #endregion Sanitize

    #region Navigation

    public override void ApplyQueryAttributes(IDictionary<string, object> query)
    {
        // Only a "MemberId" entry is read, and it is cast directly to string. A non-string value
        // would throw an InvalidCastException before the base handler runs.
        if (query.TryGetValue("MemberId", out var memberId))
        {
            MemberIdParam = (string)memberId;
        }

        base.ApplyQueryAttributes(query);
    }

    #endregion Navigation
}
