/*
 * Backs a page that lists one member's consultations and referrals in pages and lets the user open
 * each item's PDF. Navigation supplies the member id and line-of-business id through
 * ApplyQueryAttributes. InitializeAsync then picks the title and empty-state text for that line of
 * business, resets paging and loads the first page. The LoadMoreItems command fetches further
 * pages while fewer items are shown than the server's total, and Map turns each response into
 * display items and records that total. Each item offers one action, which runs the ViewDocument
 * command to fetch the PDF and open it in the document viewer page.
 */
using System.Collections.ObjectModel;

using CommunityToolkit.Maui.Core;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;

using Bravovan.SolroVo.Mobile.Maui.Source.App.Models.Health;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Health.MyHealth.Pages.ConsultationsAndReferrals;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Base;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Actions;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Health;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Health.ApiResources;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Health.Requests;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Health.Responses;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.User;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Navigation;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Configuration;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Authentication;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Models;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Cache;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Device;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Logs;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.TextResource;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.TextResources;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Actions.Handlers.ViewPdf.Model;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Health.MyHealth;

[QueryProperty("SelectedMemberId", "SelectedMemberId")]
[QueryProperty("SelectedMemberLobId", "SelectedMemberLobId")]
public partial class ConsultationsAndReferralsViewModel : ViewModelBase
{
    private readonly IHealthService _healthService;
    private readonly IDeviceManager _deviceManager;
    private readonly ICacheManager _cacheManager;

    /// <summary>
    /// Being static readonly, this is read from configuration once per process, so a settings
    /// change after first use is not seen here; it sets how far back the request's date window
    /// reaches.
    /// </summary>
    private static readonly int _maxMonthsHistory = ConfigurationManager.Settings.ReferralsConsultationsMaxMonthsHistory;
    /// <summary>
    /// Number of records asked for in every page request.
    /// </summary>
    private static readonly int _pageSize = ConfigurationManager.Settings.ReferralsConsultationsPageSize;

    /// <summary>
    /// Recomputed after every page load and true only when no item has been loaded at all.
    /// </summary>
    [ObservableProperty]
    private bool _isEmpty;

    [ObservableProperty]
    private string _titleByLob;

    [ObservableProperty]
    private string _emptyStateMessage;

    /// <summary>
    /// Bound list that grows by appending each loaded page; only InitializeAsync clears it.
    /// </summary>
    [ObservableProperty]
    private ObservableCollection<ReferralsConsultations> _consultationsAndReferrals;

    /// <summary>
    /// Member id from navigation, reused for the request, the cache, the document source and the
    /// log parameters.
    /// </summary>
    [ObservableProperty]
    private string _selectedMemberParam;

    /// <summary>
    /// Compared with the COMM value to choose texts and sent as the request's LobId.
    /// </summary>
    [ObservableProperty]
    private int _selectedMemberLobIdParam;

    /// <summary>
    /// Count of pages already loaded; a request asks for CurrentPage + 1, and the counter is raised
    /// only after that call returns.
    /// </summary>
    public int CurrentPage { get; set; }
    /// <summary>
    /// Overwritten by Map from each response and compared with the list count to decide whether
    /// more pages exist.
    /// </summary>
    public int TotalItems { get; set; }

    public ConsultationsAndReferralsViewModel(
        INavigationService navigationService,
        ITextResourceManager textResourceManager,
        IPopupService popupService,
        IDialogManager dialogManager,
        IHealthService healthService,
        IAuthenticationManager authenticationManager,
        IUserService userService,
        IDeviceManager deviceManager,
        ICacheManager cacheManager,
        ILogManager logManager) : base(navigationService, textResourceManager, popupService, dialogManager, authenticationManager, userService, logManager)
    {
        _healthService = healthService;
        _deviceManager = deviceManager;
        _cacheManager = cacheManager;
        _titleByLob = string.Empty;
        _emptyStateMessage = string.Empty;
        _consultationsAndReferrals = new ObservableCollection<ReferralsConsultations>();
        _selectedMemberParam = string.Empty;
    }

    public override async Task InitializeAsync()
    {
        // Set title and description base on lob selected.
        TitleByLob = SelectedMemberLobIdParam is (int)MemberLob.COMM
            ? AppResources.ConsultationsAndReferrals_ConsultationsAndReferrals_TitleComm
            : AppResources.ConsultationsAndReferrals_ConsultationsAndReferrals_Title;

        EmptyStateMessage = SelectedMemberLobIdParam is (int)MemberLob.COMM
             ? AppResources.ConsultationsAndReferrals_EmptyState_DescriptionCommercial
             : AppResources.ConsultationsAndReferrals_EmptyState_Description;

        // The page counter and list are reset before loading, so a repeated initialization starts
        // again at page 1 instead of appending to old rows.
        CurrentState = "Loading";
        CurrentPage = 0;
        ConsultationsAndReferrals.Clear();
        await LoadPage();

        await base.InitializeAsync();
    }

    /// <summary>
    /// An empty member id leaves the cache untouched.
    /// </summary>
    public async Task AddMemberIdToCache()
    {
        if (!string.IsNullOrEmpty(SelectedMemberParam))
        {
            await _cacheManager.Add(CacheConstants.HealthMemberIdSelectedKey, SelectedMemberParam);
        }
    }

    /// <summary>
    /// A non-string SelectedMemberId becomes an empty string. The LOB value is accepted if its
    /// ToString parses as an int, such as the string "2" or a boxed 2; otherwise the previous value
    /// stays.
    /// </summary>
    public override void ApplyQueryAttributes(IDictionary<string, object> query)
    {
        if (query.TryGetValue("SelectedMemberId", out object value))
        {
            SelectedMemberParam = value as string ?? string.Empty;
        }

        if (query.TryGetValue("SelectedMemberLobId", out object valueLob))
        {
            if (int.TryParse(valueLob.ToString(), out int lobInt))
            {
                SelectedMemberLobIdParam = lobInt;
            }
        }

        // Emptying the dictionary after reading leaves nothing in that instance for any later use
        // of it.
        query.Clear();
    }

    /// <summary>
    /// Runs one page fetch through the base class's service-call wrapper without the retry policy;
    /// the local function reads the current paging state when it runs.
    /// </summary>
    private async Task LoadPage()
    {
        await ExecuteServiceCallOnPageAsync(Load, removeDialogAfterCompleting: false, useRetryPolicy: false);

        async Task Load()
        {
            // With _maxMonthsHistory 12 the window runs from one year ago to now; with CurrentPage
            // 0 the request asks for page 1.
            GetReferralsConsultationsRequest serviceCallParams = new()
            {
                MemberId = SelectedMemberParam,
                DateFrom = DateTimeOffset.UtcNow.AddMonths(_maxMonthsHistory * (-1)), // Date from = Current Date - Max Months History.
                DateTo = DateTimeOffset.UtcNow, // Date to = Current Date
                PageNumber = CurrentPage + 1, // page number to load.
                PageSize = _pageSize,// page size for each request
                LobId = SelectedMemberLobIdParam,
            };

            GetConsultationsAndReferralsResponse consultationsAndReferrals = await _healthService.GetConsultationsAndReferrals(serviceCallParams);
            CurrentPage++;
            // Map also sets TotalItems from this response, so the check below compares against the
            // newest total.
            foreach (ReferralsConsultations item in Map(consultationsAndReferrals))
            {
                ConsultationsAndReferrals.Add(item);
            }

            // If last page Init, remove Separator from last item in the list.
            if (TotalItems == ConsultationsAndReferrals.Count)
            {
                SetLastItemSeparator(ConsultationsAndReferrals, false);
            }

            IsEmpty = ConsultationsAndReferrals.Count is 0;
            // The state is set after every page, so a later page can move the view from Empty to
            // Success.
            CurrentState = IsEmpty ? "Empty" : "Success";
        }
    }

    /// <summary>
    /// Does nothing on an empty collection and changes only the final element.
    /// </summary>
    private void SetLastItemSeparator(ObservableCollection<ReferralsConsultations> collection, bool hasSeparator)
    {
        if (collection.Count > 0)
        {
            ReferralsConsultations element = collection.Last();
            element.HasSeparator = hasSeparator;
        }
    }

    /// <summary>
    /// Exposed as LoadMoreItemsCommand. Before any response TotalItems is 0, so no load happens;
    /// once the count reaches the total, further calls are ignored.
    /// </summary>
    [RelayCommand]
    private async Task LoadMoreItems()
    {
        // Call api to get records if there is still records to show.
        if (ConsultationsAndReferrals.Count < TotalItems)
        {
            await LoadPage();
        }
    }

    /// <summary>
    /// Builds a single download action whose parameter is the item's Id, later handed to
    /// ViewDocumentCommand; IsNotLastItem is false because it is the only entry.
    /// </summary>
    public List<ActionItem> GetItemActionList(ReferralsConsultations consultationAndReferral)
    {
        List<ActionItem> actions =
        [
            new()
            {
                // The theme-specific result from the device manager is cast directly to
                // ImageSource.
                ActionIcon = (ImageSource) _deviceManager.GetImageNameByTheme("download_icon"),
                ActionTitle = AppResources.ConsultationsAndReferrals_MoreActions_DownloadDocument,
                AppFunctionality = AppEnums.AppFunctionalities.DownloadPDF,
                AppActionType = ActionType.ViewDownloadPDF,
                AppFunctionalityRoute = string.Empty,
                ObjectParameter = consultationAndReferral.Id, // Id of referral/consultations item
                Command = ViewDocumentCommand,
                LogActionName = AppEnums.LogAction.ViewConsultationsAndReferralsPDF,
                LogActionParameters = new[] { SelectedMemberParam }, // member id as parameter for passing in logs api
                IsNotLastItem = false
            }
        ];

        return actions;
    }

    /// <summary>
    /// Acts only when the parameter is a boxed long and a member id is set; any other input returns
    /// without doing anything.
    /// </summary>
    [RelayCommand]
    private async Task ViewDocument(object referralConsultationIdParameter)
    {
        if (referralConsultationIdParameter is long)
        {
            long referralConsultationId = (long)referralConsultationIdParameter;
            if (!string.IsNullOrEmpty(SelectedMemberParam))
            {
                await DialogManager.ShowLoadingAsync();

                ConsultationsAndReferralsDocumentSource documentSource = new(SelectedMemberParam, referralConsultationId);
                PDFDocumentViewerModel? pdfDocumentViewerModel = null;
                // The loading dialog is kept open by the wrapper and closed explicitly right
                // after, before any navigation.
                await ExecuteServiceCallOnPageAsync(Load, removeDialogAfterCompleting: false, useRetryPolicy: false);

                async Task Load()
                {
                    pdfDocumentViewerModel = await documentSource.GetDocument();
                }
                await DialogManager.HideDialogsAsync();

                // Navigation to the PDF page happens only if the document source produced a model,
                // passing the share log action with it.
                if (pdfDocumentViewerModel is not null)
                {
                    await NavigationService.NavigateToAsync(RouteConstants.PdfDocumentPage,
                    new Dictionary<string, object>
                    {
                        { "PdfDocumentViewerModel", pdfDocumentViewerModel },
                        {"ShareButtonActionLog", AppEnums.LogAction.ShareConsultationsAndReferralsPdf}
                    });
                }
            }
        }
    }

    /// <summary>
    /// Converts one response page into new display items, keeping the status and date label that
    /// match each record, and stores the response's total as a side effect.
    /// </summary>
    private ObservableCollection<ReferralsConsultations> Map(GetConsultationsAndReferralsResponse consultationsAndReferrals)
    {
        ObservableCollection<ReferralsConsultations> items = [];
        foreach (ConsultationAndReferral item in consultationsAndReferrals.ConsultationsAndReferrals)
        {
            items.Add(new ReferralsConsultations()
            {
                Id = item.Id,
                DateType = GetDateType(item.Status),
                Date = item.Date.ToString("MM/dd/yyyy"),
                Status = Map(item.Status),
                RequestingProvider = item.RequestingProviderName,
                RequestingProviderSpecialty = item.RequestingSpecialtyName,
                RespondBy = item.RespondByProviderName,
                RespondByProviderSpecialty = item.RespondBySpecialtyName,
                Specialty = item.Specialty
            });
        }

        TotalItems = consultationsAndReferrals.TotalItems;
        return items;
    }

    /// <summary>
    /// Any status other than the three listed falls back to INP.
    /// </summary>
    private AppEnums.ConsultationAndReferralStatus Map(ReferralsAndConsultationStatus status)
    {
        return status switch
        {
            ReferralsAndConsultationStatus.InProgress => AppEnums.ConsultationAndReferralStatus.INP,
            ReferralsAndConsultationStatus.Responded => AppEnums.ConsultationAndReferralStatus.RES,
            ReferralsAndConsultationStatus.Expired => AppEnums.ConsultationAndReferralStatus.EXP,
            _ => AppEnums.ConsultationAndReferralStatus.INP
        };
    }

    /// <summary>
    /// Only InProgress and Responded get a date label; Expired and any other status get an empty
    /// string.
    /// </summary>
    private string GetDateType(ReferralsAndConsultationStatus status)
    {
        return status switch
        {
            ReferralsAndConsultationStatus.InProgress => AppResources.ConsultationsAndReferrals_DateType_ReferralDate,
            ReferralsAndConsultationStatus.Responded => AppResources.ConsultationsAndReferrals_DateType_ResponseDate,
            _ => string.Empty
        };
    }
}
