/*
 * Backs the payments summary screen. LoadPage reads the stored user and preferences, fetches the
 * member's payment summary through the payments service, maps it into a MemberPaymentsSummary, and
 * derives visibility flags and the action list from it. When other-policy payments are blocked by
 * too many retries, it lowers OtherPolicyPaymentsOpacity and starts a timer that restores it and
 * rebuilds the actions once the block window ends. The pay flow takes an amount from a currency
 * prompt, checks it against zero and a configured maximum, recalculates the remaining balance, and
 * then navigates to the payment page. LoadPage has to run first, because the other methods read
 * CurrentUser and CurrentUserPreferences.
 */
using CommunityToolkit.Maui.Core;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models.Payments;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Base;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Helpers;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Configuration;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Storage;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Payments;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Payments.Responses;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.TextResources;
using System.Collections.ObjectModel;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Device;
using static Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants.AppEnums;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Logs;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Authentication;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.TextResource;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.User;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Navigation;
using Microsoft.AppCenter.Crashes;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog.Parameters;
using ErrorLogType = Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants.AppEnums.ErrorLogType;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models.Payments.DynamicsPayments;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Payments.ApiResources;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Payments;

public partial class PaymentsSummaryViewModel : ViewModelBase
{
    /// <summary>
    /// Set by LoadPage and null until then; LoadMemberPaymentsInformation dereferences it without a
    /// check.
    /// </summary>
    protected User CurrentUser { get; set; }
    private IStorageManager _storageManager;
    private ILogManager _logManager;
    private IPaymentsService _paymentsService;
    private IDeviceManager _deviceManager;
    /// <summary>
    /// Exclusive lower bound: a payment amount must be strictly greater than this value.
    /// </summary>
    private static readonly decimal _minAmountValue = 0.00M;

    protected UserPreferences CurrentUserPreferences { get; set; }
    /// <summary>
    /// Replaced on each LoadPage that finds payments blocked; the previous instance is stopped and
    /// disposed first, so repeated loads leave only one timer able to fire.
    /// </summary>
    public System.Timers.Timer _timer;

    [ObservableProperty]
    private MemberPaymentsSummary _model;

    [ObservableProperty]
    private ObservableCollection<PaymentsAction> _paymentsActions;

    [ObservableProperty]
    private bool _showBalance;

    [ObservableProperty]
    private bool _showHistory;

    [ObservableProperty]
    private bool _showNotAvailableBalance;

    [ObservableProperty]
    private bool _isPayButtonEnabled;

    [ObservableProperty]
    private string _remainingBalanceDisclaimer;

    /// <summary>
    /// Holds 1 when other-policy payments are allowed and 0.3 while blocked; LoadPaymentsActions
    /// copies the current value into the plan payment item.
    /// </summary>
    [ObservableProperty]
    private decimal _otherPolicyPaymentsOpacity;

    [ObservableProperty]
    private bool _showRemainingBalanceDisclaimer;

    [ObservableProperty]
    private bool _isTabBarVisible;

    public PaymentsSummaryViewModel(INavigationService navigationService, ITextResourceManager textResourceManager, IPopupService popupService, IDialogManager dialogManager, IAuthenticationManager authenticationManager, IUserService userService, ILogManager logManager, IStorageManager storageManager, IPaymentsService paymentsService, IDeviceManager deviceManager)
        : base(navigationService, textResourceManager, popupService, dialogManager, authenticationManager, userService, logManager)
    {
        _storageManager = storageManager;
        _logManager = logManager;
        _paymentsService = paymentsService;
        _deviceManager = deviceManager;
        // Starts empty so LoadPaymentsActions can call Clear without a null check.
        PaymentsActions = [];
        OtherPolicyPaymentsOpacity = 1;
    }

    #region Tasks
    [RelayCommand]
    public async Task LoadMemberPaymentsInformation()
    {
        await ExecuteServiceCallOnPageAsync(async () =>
        {
            // With no MemberId the service call is skipped and Model keeps whatever value it
            // already had.
            if (CurrentUser.MemberId != null)
            {
                GetMemberPaymentsSummaryResponse response = await _paymentsService.GetMemberPaymentsSummary(CurrentUser.MemberId);

                // A null response also leaves the earlier Model in place, so the flags below then
                // reflect the previous data.
                if (response != null)
                    Model = MapTo(response);
            }

            if (Model != null)
            {
                IsPayButtonEnabled = Model.MemberCanPay;
                ShowBalance = Model.MemberCanAccessBalance;
                // Always the complement of ShowBalance here, although OnSetPaymentAmount later
                // clears ShowBalance without changing this flag.
                ShowNotAvailableBalance = !Model.MemberCanAccessBalance;
                ShowHistory = Model.MemberCanAccessHistory;
            }
        }, false, true, true);
    }
    #endregion

    public void RefreshRemainingBalanceDisclaimer()
    {
        // Uses a literal "$" followed by the decimal's default formatting rather than the "C"
        // format used in the error messages. Straight after MapTo, RemainingBalance is 0.
        if (Model != null)
            RemainingBalanceDisclaimer = $"{AppResources.MyPayments_MyPayments_RemainingBalanceDsiclaimer} ${Model.RemainingBalance}";
    }

    #region Task
    /// <summary>
    /// The order matters: preferences are keyed by the user's MemberId, and the action list reads
    /// ShowHistory, which is set only by the summary load.
    /// </summary>
    public async Task LoadPage()
    {
        CurrentState = "Loading";

        CurrentUser = await _storageManager.GetCurrentUserInformationAsync();
        CurrentUserPreferences = await _storageManager.GetUserPreferences(CurrentUser.MemberId);

        await LoadMemberPaymentsInformation();

        LoadPaymentsActions();

        if (IsOtherPaymentsBlocked())
        {
            OtherPolicyPaymentsOpacity = 0.3M;

            // Seconds left in the block. For example, with a blocked time of 600 s and a last
            // retry 240 s ago, this gives 360, so the interval is 360000 ms.
            var time = CalculateOtherPaymentsBlockedTime();

            _timer?.Stop();
            _timer?.Dispose();
            _timer = new System.Timers.Timer();
            _timer.Interval = time * 1000;
            // Elapsed is raised on a thread-pool thread, and AutoReset is left at its default, so
            // UnlockOtherPayments stops the timer itself.
            _timer.Elapsed += UnlockOtherPayments;
            _timer.Start();
        }

        RefreshRemainingBalanceDisclaimer();

        CurrentState = "Success";
    }

    private void ProcessResponse(SuccessResponse response)
    {
        // The disclaimer is shown only when the response carries a transaction.
        ShowRemainingBalanceDisclaimer = response.Transaction != null;
    }

    private void LoadPaymentsActions()
    {
        // Cleared first so that rebuilding from the timer callback does not duplicate items.
        PaymentsActions.Clear();

        // Without history access the item is drawn at half opacity, has no tap command and is
        // marked inactive.
        var item = new PaymentsAction()
        {
            ActionName = AppResources.MyPayments_MyPayments_PaymentHistoryAction,
            ActionDescription = AppResources.MyPayments_MyPayments_PaymentHistoryDescription,
            PaymentIcon = _deviceManager.GetImageNameByTheme("payment_history"),
            ShowSeparator = true,
            ItemOpacity = ShowHistory ? 1 : 0.5M,
            OnTapItem = ShowHistory ? new RelayCommand(OpenPaymentHistoryAction) : null,
            IsActive = ShowHistory
        };

        PaymentsActions.Add(item);

        // This item always gets a command. The block is enforced when it is tapped, because the
        // block can start or end after the list was built.
        item = new PaymentsAction()
        {
            ActionName = AppResources.MyPayments_MyPayments_PlanPaymentAction,
            ActionDescription = AppResources.MyPayments_MyPayments_PlanPaymentDescription,
            PaymentIcon = _deviceManager.GetImageNameByTheme("other_policy"),
            ShowSeparator = false,
            ItemOpacity = OtherPolicyPaymentsOpacity,
            OnTapItem = new RelayCommand(() => OpenPlanPaymentAction(null))
        };

        PaymentsActions.Add(item);
    }
    #endregion

    #region DialogManager
    private async void OpenPlanPaymentAction(MemberPaymentsSummary model)
    {
        // Checked again at tap time, since the block may have expired or begun after the list was
        // last rebuilt.
        if (IsOtherPaymentsBlocked())
        {
            var parameters = new ShowMessageParameters
            {
                Title = AppResources.Payments_OtherPolicyPayments_Step1_PaymentRetryErrorTitle,
                Message = AppResources.Payments_OtherPolicyPayments_Step1_PaymentRetryErrorDescription,
            };

            await DialogManager.ShowMessageAsync(parameters);
            return;
        }

        await _logManager.Log(LogAction.ViewOtherPolicyPaymentsStepOne);
        await NavigationService.NavigateToAsync(RouteConstants.OtherPolicyPaymentsStepOne, new Dictionary<string, object>()
        {
            ["ShowBackArrow"] = true,
        });
    }
    #endregion

    #region Tasks
    private async void OpenPaymentHistoryAction()
    {
        await _logManager.Log(LogAction.ViewPaymentsHistory);

        await NavigationService.NavigateToAsync(RouteConstants.PaymentsHistoryPage);
    }
    #endregion

    #region DialogManager
    /// <summary>
    /// Accepts an amount only in the range (0, max]. With a maximum of 5000, an amount of 5000
    /// passes, while 5000.01 or 0 shows an error. If Model is null, both checks are skipped and
    /// only the log entry is written.
    /// </summary>
    [RelayCommand]
    private async Task OnPay()
    {
        if (Model != null && Model.PaymentAmount > ConfigurationManager.Settings.MyPaymentsMaxAllowedAmount)
        {
            // Names both bounds, formatted as currency for the current culture.
            string message = $"{AppResources.MyPayments_MyPayments_EditPaymentAmoutErrorGreaterThan} {_minAmountValue:C} {AppResources.MyPayments_MyPayments_EditPaymentAmoutErrorLessThan} {ConfigurationManager.Settings.MyPaymentsMaxAllowedAmount.ToString("C")}";
            await DialogManager.ShowMessageAsync(new ShowMessageParameters
            {
                Title = AppResources.MyPayments_MyPayments_EditPaymentAmoutError,
                Message = message,
            });
            return;
        }

        if (Model != null && Model.PaymentAmount <= _minAmountValue)
        {
            await DialogManager.ShowMessageAsync(new ShowMessageParameters
            {
                Title = AppResources.MyPayments_MyPayments_EditPaymentAmoutError,
                Message = $"{AppResources.MyPayments_MyPayments_EditPaymentAmoutErrorGreaterThan} {_minAmountValue:C}",
            });
            return;
        }

        await _logManager.Log(LogAction.AccessDynamicsPayments);

        if (Model != null)
        {
            // PaymentAmount is converted from decimal to double for the payment page.
            Dictionary<string, object> payload = new()
            {
                ["User"] = CurrentUser,
                ["PaymentAmount"] = (double)Model.PaymentAmount,
                ["MemberPhoneNumber"] = Model.MemberPhoneNumber,
                ["SuccessMessage"] = AppResources.MyPayments_Payment_SuccessMessage,
            };
            await NavigationService.NavigateToAsync(RouteConstants.PaymentPage, payload);
        }
    }

    [RelayCommand]
    private async Task OnSetPaymentAmount()
    {
        try
        {
            await _logManager.Log(LogAction.PaymentsPayButton);
            if (Model is not null)
            {
                var resultedAmount = await DialogManager.ShowCurrencyPromptAsync(new CurrencyInputAlertParameters
                {
                    Title = AppResources.MyPayments_MyPayments_RedirectTitle,
                    Message = AppResources.MyPayments_MyPayments_RedirectMessage,
                    SecondMessage = AppResources.MyPayments_MyPayments_RedirectSecondMessage,
                    IsSecondMessageVisible = false,
                    DefaultValue = Model.PaymentAmount
                });

                if (resultedAmount != null && resultedAmount is decimal number)
                {
                    if (number > ConfigurationManager.Settings.MyPaymentsMaxAllowedAmount)
                    {
                        string message = $"{AppResources.MyPayments_MyPayments_EditPaymentAmoutErrorGreaterThan} {_minAmountValue:C} {AppResources.MyPayments_MyPayments_EditPaymentAmoutErrorLessThan} {ConfigurationManager.Settings.MyPaymentsMaxAllowedAmount.ToString("C")}";

                        await DialogManager.ShowMessageAsync(new ShowMessageParameters
                        {
                            Title = AppResources.MyPayments_MyPayments_EditPaymentAmoutError,
                            Message = message
                        });

                        return;
                    }

                    if (number <= _minAmountValue)
                    {
                        await DialogManager.ShowMessageAsync(new ShowMessageParameters
                        {
                            Title = AppResources.MyPayments_MyPayments_EditPaymentAmoutError,
                            Message = $"{AppResources.MyPayments_MyPayments_EditPaymentAmoutErrorGreaterThan} {_minAmountValue:C}",
                        });
                        return;
                    }

                    // Both values use Math.Round's default round-half-to-even. With a balance of
                    // 120.00 and an entry of 45.555, PaymentAmount becomes 45.56 and
                    // RemainingBalance becomes Round(74.445) = 74.44, which still add up to 120.
                    Model.RemainingBalance = Math.Round(Model.Balance - number, 2);

                    Model.PaymentAmount = Math.Round(number, 2);
                    RemainingBalanceDisclaimer = $"{AppResources.MyPayments_MyPayments_RemainingBalanceDsiclaimer} ${Model.RemainingBalance}";

                    // Hides the balance once a custom amount has been entered.
                    ShowBalance = false;

                    // OnPay checks the now-rounded amount again and navigates only when Model is
                    // present.
                    await OnPay();
                }
            }
        }
        catch (Exception ex)
        {
            // Any failure in logging, the prompt or navigation ends here and shows a generic alert
            // through the error event.
            ErrorTrackingHelper.TrackError(ex);
            await DialogManager.ShowMessageAsync(new ShowMessageParametersWithButton
            {
                Title = AppResources.Common_GenericError_AlertTitle,
                Message = AppResources.Common_ConnectivityError_Text,
                ButtonText = AppResources.Common_GenericError_ButtonText
            }, EventConstants.DisplayAlertErrorEvent);
        }
    }
    #endregion

    #region CalculateMemberBalance
    /// <summary>
    /// Missing text fields become "-". PaymentAmount defaults to the full balance, and
    /// RemainingBalance starts at 0 until the user edits the amount. In the "MM/dd/yyyy" format,
    /// "/" is the current culture's date separator.
    /// </summary>
    private MemberPaymentsSummary MapTo(GetMemberPaymentsSummaryResponse response)
    {
        var summary = new MemberPaymentsSummary
        {
            Account = !string.IsNullOrEmpty(response.Account) ? response.Account : "-",
            Balance = response.Balance,
            MemberCanAccessBalance = response.MemberCanAccessBalance,
            MemberCanAccessHistory = response.MemberCanAccessHistory,
            MemberCanPay = response.MemberCanPay,
            StatusCode = response.StatusCode,
            MemberPhoneNumber = response.MemberPhoneNumber,
            ExpirationDate = response.ExpirationDate != null ? response.ExpirationDate?.ToString("MM/dd/yyyy") : "-",
            InvoiceDate = response.InvoiceDate != null ? response.InvoiceDate?.ToString("MM/dd/yyyy") : "-",
            InvoicePeriodEndDate = response.InvoicePeriodEndDate != null ? response.InvoicePeriodEndDate?.ToString("MM/dd/yyyy") : "-",
            InvoicePeriodStartDate = response.InvoicePeriodStartDate != null ? response.InvoicePeriodStartDate?.ToString("MM/dd/yyyy") + " - " : string.Empty,
            PaymentsHistory = new List<Payment>(),
            RemainingBalance = 0,
            PaymentAmount = response.Balance,
        };
        // The start date already ends in " - ", or is empty when absent. A start with no end
        // therefore gives "start - -", and no start gives only the end date or "-".
        summary.InvoicePeriod = summary.InvoicePeriodStartDate + summary.InvoicePeriodEndDate;
        return summary;
    }
    #endregion

    #region Tasks
    private bool IsOtherPaymentsBlocked()
    {
        // The block window runs from the last retry date for PaymentsRetriesBlockedTime seconds.
        var limitTime = CurrentUserPreferences.OtherPaymentsLasRetryDate
            .AddSeconds(ConfigurationManager.Settings.PaymentsRetriesBlockedTime);

        // Blocked only while both conditions hold. For example, with a quantity of 3 and a count
        // of 3, payments stay blocked until the window has passed; a count of 2 never blocks.
        return CurrentUserPreferences.OtherPaymentsRetryCount >= ConfigurationManager.Settings.PaymentsRetriesQuantity
            && DateTime.Compare(DateTime.Now, limitTime) < 0;
    }
    private void UnlockOtherPayments(object sender, System.Timers.ElapsedEventArgs e)
    {
        // Runs on the timer's thread; only the collection rebuild is marshalled to the main
        // thread, because the ObservableCollection is bound to the UI.
        OtherPolicyPaymentsOpacity = 1;
        ((System.Timers.Timer)sender).Stop();
        MainThread.BeginInvokeOnMainThread(LoadPaymentsActions);
    }

    private double CalculateOtherPaymentsBlockedTime()
    {
        var limitTime = CurrentUserPreferences.OtherPaymentsLasRetryDate
            .AddSeconds(ConfigurationManager.Settings.PaymentsRetriesBlockedTime);
        // Computed against the same limit as IsOtherPaymentsBlocked, and called only after that
        // check returned true.
        return (limitTime - DateTime.Now).TotalSeconds;
    }
    #endregion
}
