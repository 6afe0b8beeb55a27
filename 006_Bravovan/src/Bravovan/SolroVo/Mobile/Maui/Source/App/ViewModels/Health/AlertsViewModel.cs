/*
 * Loads a member's pending alerts page by page into an observable list bound to the view, and lets
 * the user mark one chosen alert as read. SetDefaultSettings must run first: it stores the member,
 * role and lob values and resets paging. OnLoadAlerts then requests page CurrentPage + 1 and
 * appends the mapped results. LoadMoreItems wraps that call with a busy flag and the
 * SuppressLoadMore switch. After a read is saved, all paging state is reset, the first page is
 * reloaded and ScrollToTopRequested is raised.
 */
using CommunityToolkit.Maui.Core;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.ComponentModel;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Navigation;
using System.Collections.ObjectModel;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models.Health;
using Microsoft.Maui.Controls;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Health;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Health.Requests;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Health.Responses;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Health.ApiResources;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Models;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Configuration;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.TextResource;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.TextResources;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Base;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Authentication;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.User;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Logs;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Helpers.SnackBar;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Helpers;
using Microsoft.Maui.ApplicationModel;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Health;

public partial class AlertsViewModel : ViewModelBase
{
    #region Private Members

    // Servicios
    private readonly IHealthService _healthService;
    private readonly ISnackBar _snackBar;

    // Pagination Configuration Values
    private static readonly int _pageSize = ConfigurationManager.Settings.AlertsPageSize;
    /// <summary>
    /// Static initializers run once per type, so these settings are read the first time the class
    /// is used and later configuration changes are not seen.
    /// </summary>
    private static readonly int _validDaysExternalAlerts = ConfigurationManager.Settings.ValidDaysExternalAlerts;
    private static readonly int _validDaysCustomAlerts = ConfigurationManager.Settings.ValidDaysCustomAlerts;

    /// <summary>
    /// Filled by SetSelectedAlert; ConfirmReadAlert does nothing while it is null.
    /// </summary>
    private long? _selectedAlertId;
    private string _memberId = string.Empty;
    private long? _userRoleId;
    private int _lob;

    // Almacén de todos los items cargados (paginados + locales)
    private List<MemberAlerts> _alertsFull = new List<MemberAlerts>();

    // Estado de paginación
    private int CurrentPage { get; set; } = 0;
    /// <summary>
    /// Guards only LoadMoreItems; direct calls to OnLoadAlerts do not check it.
    /// </summary>
    private bool _isBusy = false;

    // Evento para notificar a la vista que vuelva arriba
    public event Action ScrollToTopRequested;

    #endregion

    #region Constructor

    public AlertsViewModel(
        INavigationService navigationService,
        ITextResourceManager textResourceManager,
        IPopupService popupService,
        IDialogManager dialogManager,
        IHealthService healthService,
        IAuthenticationManager authenticationManager,
        IUserService userService,
        ISnackBar snackBar,
        ILogManager logManager)
        : base(navigationService, textResourceManager, popupService, dialogManager, authenticationManager, userService, logManager)
    {
        _healthService = healthService;
        _snackBar = snackBar;
        AlertItems = new ObservableCollection<Alert>();
        // Starts true, so LoadMoreItems returns at once until SuppressLoadMore is set false;
        // within this class it is only ever set true.
        SuppressLoadMore = true;
    }

    #endregion

    #region Public Properties

    [ObservableProperty]
    public partial ObservableCollection<Alert> AlertItems { get; set; }

    [ObservableProperty]
    public partial bool IsEmptyAlerts { get; set; }

    [ObservableProperty]
    public partial bool SuppressLoadMore { get; set; }

    [RelayCommand]
    public async Task LoadMoreItems()
    {
        // Si estamos cargando o suprimiendo por scroll automático, ignorar
        if (_isBusy || SuppressLoadMore)
            return;

        // Set before the await, so a second trigger during the request returns early; the finally
        // block clears it even if loading throws.
        _isBusy = true;

        try
        {
            await OnLoadAlerts();
        }
        finally
        {
            _isBusy = false;
        }
    }

    [RelayCommand]
    private async Task ConfirmReadAlert(object arg)
    {
        if (_selectedAlertId == null)
            return;

        bool isSuccess = false;

        // No popup is shown on failure; isSuccess stays false unless SaveReadAlert returns true.
        await ExecuteServiceCallOnPageAsync(async () =>
        {
            var request = new SaveReadAlertRequest
            {
                UserRoleId = _userRoleId,
                MemberId = _memberId,
                AlertMasterId = _selectedAlertId
            };

            isSuccess = await _healthService.SaveReadAlert(request);

        }, showIsBusy: false, showErrorPopUp: false);

        if (isSuccess)
        {
            // Reset so the reload starts over: CurrentPage 0 makes the next request ask for page
            // 1.
            _alertsFull = new List<MemberAlerts>();
            CurrentPage = 0;

            // The collection is bound to the UI, so it is cleared on the main thread before the
            // reload adds items.
            await MainThread.InvokeOnMainThreadAsync(() => AlertItems.Clear());

            SuppressLoadMore = true;

            await OnLoadAlerts();

            if (AlertItems.Count > 0)
            {
                // Raised only when something is left in the list to scroll to.
                ScrollToTopRequested?.Invoke();
            }
        }
        else
        {
            await _snackBar.ShowError(
                AppResources.Reimbursement_Request_AlertError,
                AppResources.CloseSnackBarText);
        }
    }

    #endregion

    #region Public Methods

    public void SetSelectedAlert(Alert alert)
    {
        _selectedAlertId = alert.Id;
    }

    public async Task OnLoadAlerts()
    {
        CurrentState = "Loading";

        var request = new GetPendingAlertsRequest
        {
            UserRoleId = _userRoleId,
            MemberId = _memberId,
            LobId = _lob,
            ValidDaysCustomAlerts = _validDaysCustomAlerts,
            ValidDaysExternalAlert = _validDaysExternalAlerts,
            PageSize = _pageSize,
            PageNumber = CurrentPage + 1,
        };

        // Stays null if the service call fails inside ExecuteServiceCallOnPageAsync.
        AlertsResponse pendingAlerts = null!;
        await ExecuteServiceCallOnPageAsync(async () =>
        {
            pendingAlerts = await _healthService.GetPendingAlerts(request);

        }, showIsBusy: false, showErrorPopUp: false);

        // The page advances on any non-null response, even one with no items; a failed call leaves
        // CurrentPage unchanged, so the next attempt asks for the same page. For example,
        // CurrentPage 2 requests page 3 and becomes 3 on success.
        if (pendingAlerts != null)
            CurrentPage++;

        if (pendingAlerts?.AlertsList?.Count > 0)
        {
            // The raw alerts are kept in _alertsFull alongside the mapped view items.
            _alertsFull.AddRange(pendingAlerts.AlertsList);
            // Mapping happens on the calling thread; only the adds run on the main thread, and
            // each add raises its own change notification.
            var newItems = Map(pendingAlerts.AlertsList);
            await MainThread.InvokeOnMainThreadAsync(() =>
            {
                foreach (var item in newItems)
                {
                    AlertItems.Add(item);
                }
            });
        }

        // Based on every item loaded so far, not just this page, so an empty later page keeps an
        // existing list non-empty.
        IsEmptyAlerts = AlertItems.Count == 0;

        CurrentState = IsEmptyAlerts ? "Empty" : "Success";
    }

    public void SetDefaultSettings(string memberId, long? userRoleId, int lob)
    {
        _alertsFull = new List<MemberAlerts>();
        CurrentPage = 0;

        // On the main thread the clear happens right away; from any other thread it is only queued
        // and may run after this method returns.
        if (MainThread.IsMainThread)
        {
            AlertItems.Clear();
        }
        else
        {
            MainThread.BeginInvokeOnMainThread(() => AlertItems.Clear());
        }

        // The state stays empty until the next OnLoadAlerts sets Loading.
        CurrentState = string.Empty;
        _memberId = memberId;
        _userRoleId = userRoleId;
        _lob = lob;
    }

    private ObservableCollection<Alert> Map(List<MemberAlerts> alertsList)
    {
        return new ObservableCollection<Alert>(MapAlerts(alertsList));
    }

    private static List<Alert> MapAlerts(List<MemberAlerts> alertsList)
    {
        // Maps master id, description, tip and code onto the view model's Id, Title, Subtitle and
        // Code.
        return alertsList.Select(alert => new Alert
        {
            Id = alert.AlertMasterId,
            Title = alert.AlertDescription,
            Subtitle = alert.AlertTip,
            Code = alert.AlertCode
        }).ToList();
    }

    public List<ActionItem> GetActions()
    {
        return new List<ActionItem>
        {
            new()
            {
                // This single action runs ConfirmReadAlertCommand, which acts only after
                // SetSelectedAlert has stored an id.
                ActionIcon = UtilHelper.GetPlatformSpecificImageSource("marker_alert"),
                ActionTitle = AppResources.Alert_Healt_Option_Read,
                Command = ConfirmReadAlertCommand,
                LogActionName = AppEnums.LogAction.MarkAlertAsRead
            }
        };
    }

    #endregion
}
