/*
 * Loads and pages pre-authorizations for one member over a trailing window of months, with the
 * window length and page size taken from configuration. InitializeAsync resets the page counter
 * and the list, then loads the first page. LoadMoreItemsCommand appends further pages while fewer
 * items are held than the total the server last reported. Map turns each response into models
 * whose service and diagnosis code lists show at most three entries until a show-more command
 * swaps in the full list. The member id comes from the "MemberId" navigation query and falls back
 * to the stored user's member id.
 */
using CommunityToolkit.Maui.Core;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Base;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models.Health;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Configuration;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.PreAuthorization;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Navigation;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.TextResource;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Authentication;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.User;
using System.Collections.ObjectModel;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Storage;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Logs;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.PreAuthorization.Requets;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.PreAuthorization.Responses;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.PreAuthorization.ApiResources;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Cache;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Health.MyHealth;

[QueryProperty("MemberId", "MemberId")]
[QueryProperty(nameof(ShowBackArrow), "ShowBackArrow")]
public partial class PreAuthorizationsViewModel : ViewModelBase
{
    private IPreAuthorizationService _preauthorizationService;
    private IStorageManager _storageManager;
    private ICacheManager _cacheManager;
    /// <summary>
    /// Both static values are read once, when the type is first used, so later changes to the
    /// settings do not affect this view model.
    /// </summary>
    private static readonly int _maxMonthsHistory = ConfigurationManager.Settings.PreauthorizationsMaxMonthsHistory;
    private static readonly int _pageSize =  ConfigurationManager.Settings.PreauthorizationsPageSize;

    /// <summary>
    /// Number of pages already loaded; each request asks for CurrentPage + 1, so 0 means nothing
    /// has been fetched yet.
    /// </summary>
    [ObservableProperty]
    private int _currentPage;
    /// <summary>
    /// Set from each response inside Map; LoadMoreItems and the last-separator check both compare
    /// it with the list count.
    /// </summary>
    [ObservableProperty]
    private int _totalItems;
    [ObservableProperty]
    private ObservableCollection<PreauthorizationsModel> _preAuthorizations;
    [ObservableProperty]
    private string _showMoreTitle;    
    [ObservableProperty]
    private bool _isEmpty;
    [ObservableProperty]
    private bool _isBackButtonEnabled;
    /// <summary>
    /// Filled by ApplyQueryAttributes; an empty value makes LoadPage use the stored user's member
    /// id instead.
    /// </summary>
    [ObservableProperty]
    private string _memberIdParam;


    /// <summary>
    /// Copied into IsBackButtonEnabled on every initialization, so a later change shows only after
    /// the next reset.
    /// </summary>
    public bool ShowBackArrow { get; set; }

    public PreAuthorizationsViewModel(INavigationService navigationService
        , ITextResourceManager textResourceManager
        , IPopupService popupService
        , IDialogManager dialogManager
        , IPreAuthorizationService preAuthorizationService
        , IAuthenticationManager authenticationManager
        , IUserService userService
        , IStorageManager storageManager
        , ILogManager logManager
        , ICacheManager cacheManager)
        : base(navigationService, textResourceManager, popupService, dialogManager, authenticationManager, userService, logManager)
    {
        _preauthorizationService = preAuthorizationService;
        _storageManager = storageManager;
        _cacheManager = cacheManager;
        _preAuthorizations = new ObservableCollection<PreauthorizationsModel>();
        _showMoreTitle = String.Empty;
        _memberIdParam = String.Empty;
    }

    public override async Task InitializeAsync()
    {
        await base.InitializeAsync();

        void preActionsHandler()
        {
            CurrentState = "Loading";
            CurrentPage = 0;
            PreAuthorizations.Clear();
            IsBackButtonEnabled = ShowBackArrow;
        }

        async Task serviceCallHandler()
        {
            // The reset runs before the first request so page numbering restarts at 1 and items
            // from an earlier visit are not appended again.
            preActionsHandler();
            await LoadPage();

        }
        await ExecuteServiceCallOnPageAsync(serviceCallHandler, false, false,true);
    }

    /// <summary>
    /// Only a non-empty id is written; with an empty id any value already in the cache is left as
    /// it is.
    /// </summary>
    public async Task AddMemberIdToCache()
    {
        if (!string.IsNullOrEmpty(MemberIdParam))
        {
           await _cacheManager.Add<string>(Common.Constants.CacheConstants.HealthMemberIdSelectedKey, MemberIdParam);
        }        
    }

    private async Task LoadPage()
    {
        string? memberId = MemberIdParam;
        var user = await _storageManager.GetCurrentUserInformationAsync();
        // With no stored user, or a user without Lob, no request is sent, but the state is still
        // set below; after a reset the empty list gives "Empty".
        if (user != null && user.Lob.HasValue)
        {
            // A navigation-supplied id takes priority; the user's own member id is used only when
            // none was passed.
            if (string.IsNullOrEmpty(memberId))
            {
                if (user.MemberId != null)
                {
                    memberId = user.MemberId;
                }         
            }

            // Example: with page size 10 and CurrentPage 0, PageNumber is 1; with a history
            // setting of 12, DateFrom is twelve months before the current UTC time and DateTo is
            // now.
            var paramsModel = new GetPreAuthorizationsRequest
            {
                PageNumber = CurrentPage + 1,
                PageSize = _pageSize,                
                MemberId = memberId,
                DateFrom = DateTimeOffset.UtcNow.AddMonths(_maxMonthsHistory * -1),
                DateTo = DateTimeOffset.UtcNow,
                Lob = (int)user.Lob.Value
            };

            var preauthorizationsResponse = await _preauthorizationService.GetPreAuthorizations(paramsModel);
            // The counter advances only after the call returns, so if the request throws, the next
            // attempt asks for the same page again.
            CurrentPage += 1;
            var preauthorizations = Map(preauthorizationsResponse);

            foreach (var preauthorization in preauthorizations)
            {
                PreAuthorizations.Add(preauthorization);
            }
        }

        // Once every reported item is loaded, the last row drops its separator; this needs an
        // exact match, so if the count and the total disagree the separator stays.
        if (TotalItems == PreAuthorizations.Count)
        {
            SetLastItemSeparator(PreAuthorizations, false);
        }

        IsEmpty = PreAuthorizations.Count == 0;
        CurrentState = IsEmpty ? "Empty" : "Success";
    }

    private void SetLastItemSeparator(ObservableCollection<PreauthorizationsModel> preAuthorizations, bool hasSeparator)
    {
        if (preAuthorizations.Count > 0)
        {
            preAuthorizations.Last().HasSeparator = hasSeparator;
        }
    }


    /// <summary>
    /// The guard stops paging once the total is reached. Example: total 25 with page size 10 gives
    /// three loads (10, 20, 25), then no more requests.
    /// </summary>
    [RelayCommand]
    private async Task LoadMoreItems()
    {
        if (PreAuthorizations.Count < TotalItems)
            await ExecuteServiceCallOnPageAsync(LoadPage, false, false,true);
    }


    /// <summary>
    /// Besides building the models, this sets TotalItems from the response, which LoadPage reads
    /// right after Map returns.
    /// </summary>
    private ObservableCollection<PreauthorizationsModel> Map(PreAuthorizationsResponse? preauthorizationsResponse)
    {
        var result = new ObservableCollection<PreauthorizationsModel>();

        foreach (var preauthorizationRepsonse in preauthorizationsResponse.Preauthorizations)
        {
            // Status is converted by matching the response value's name against the app enum, and
            // Enum.Parse throws if that name is not one of its members.
            PreauthorizationsModel preauthorization = new PreauthorizationsModel
            {
                Id = preauthorizationRepsonse.Id,
                EventId = preauthorizationRepsonse.EventId,
                Status = (AppEnums.PreauthorizationStatus)Enum.Parse(typeof(AppEnums.PreauthorizationStatus), preauthorizationRepsonse.Status.ToString()),
                Requested = preauthorizationRepsonse.Requested,
                MemberId = preauthorizationRepsonse.MemberId,
                MemberLastName = preauthorizationRepsonse.MemberLastName,
                MemberName = preauthorizationRepsonse.MemberName,
                Determination = preauthorizationRepsonse.Determination,
                OrderingProviderNpi = preauthorizationRepsonse.OrderingProviderNpi,
                OrderingProviderLastName = preauthorizationRepsonse.OrderingProviderLastName,
                OrderingProviderName = preauthorizationRepsonse.OrderingProviderName,
                ServicingProviderNpi = preauthorizationRepsonse.ServicingProviderNpi,
                ServicingProviderLastName = preauthorizationRepsonse.ServicingProviderLastName,
                ServicingProviderName = preauthorizationRepsonse.ServicingProviderName,
                PcpNpi = preauthorizationRepsonse.PcpNpi,
                PcpLastName = preauthorizationRepsonse.PcpLastName,
                PcpName = preauthorizationRepsonse.PcpName,
                StatusDetail = preauthorizationRepsonse.StatusDetail
            };

            preauthorizationRepsonse.CodeServices.ForEach(x => preauthorization.AllCodeServices.Add(new PreAuthorizationCodeServiceModel
            {
                Id = x.Id,
                PreAuthorizationId = x.PreAuthorizationId,
                Code = x.Code,
                CodeDescription = x.CodeDescription,
                ServiceStart = x.ServiceStart,
                ServiceEnd = x.ServiceEnd,
                DescriptionNotes = x.DescriptionNotes,
                DeletedDate = x.DeletedDate
            }));
            preauthorizationRepsonse.CodeDiagnosis.ForEach(x => preauthorization.AllCodeDiagnosis.Add(new PreAuthorizationCodeDiagnosisModel
            {
                Id = x.Id,
                PreAuthorizationId = x.PreAuthorizationId,
                Code = x.Code,
                CodeDescription = x.CodeDescription,
                DeletedDate = x.DeletedDate
            }));

            // The visible lists start with the first three codes, and each show-more flag is set
            // only when there are more. Example: five service codes show three, and the services
            // flag is true.
            preauthorization.CodeServices = new ObservableCollection<PreAuthorizationCodeServiceModel>(preauthorization.AllCodeServices.Take(3).ToList());
            preauthorization.IsShowMoreServicesVisible = preauthorization.AllCodeServices.Count > 3;
            preauthorization.CodeDiagnosis = new ObservableCollection<PreAuthorizationCodeDiagnosisModel>(preauthorization.AllCodeDiagnosis.Take(3).ToList());
            preauthorization.IsShowMoreDiagnosisVisible = preauthorization.AllCodeDiagnosis.Count > 3;

            result.Add(preauthorization);
        }
        // Overwritten on every page, so the newest response's total always wins.
        TotalItems = preauthorizationsResponse.TotalItems;

        return result;
    }

    [RelayCommand]
    private void ShowMoreServiceAction(PreauthorizationsModel model)
    {
        // When expanded, the full AllCodeServices collection itself is assigned; when collapsed, a
        // new three-item collection is built from it each time.
        model.IsShowMoreServicesActive = !model.IsShowMoreServicesActive;
        model.CodeServices = model.IsShowMoreServicesActive ? model.AllCodeServices : new ObservableCollection<PreAuthorizationCodeServiceModel>(model.AllCodeServices.Take(3).ToList());
    }

    [RelayCommand]
    private void ShowMoreDiagnosisAction(PreauthorizationsModel model)
    {
        // Works like the services toggle, but on the diagnosis lists and their own active flag.
        model.IsShowMoreDiagnosisActive = !model.IsShowMoreDiagnosisActive;
        model.CodeDiagnosis = model.IsShowMoreDiagnosisActive ? model.AllCodeDiagnosis : new ObservableCollection<PreAuthorizationCodeDiagnosisModel>(model.AllCodeDiagnosis.Take(3).ToList());
    }

    public override void ApplyQueryAttributes(IDictionary<string, object> query)
    {
        // The value is cast directly, so a value for "MemberId" that is not a string throws
        // InvalidCastException; the query is then passed on to the base implementation.
        if (query.TryGetValue("MemberId", out var memberId))
        {
            MemberIdParam = (string)memberId;

        }
        base.ApplyQueryAttributes(query);
    }

}
