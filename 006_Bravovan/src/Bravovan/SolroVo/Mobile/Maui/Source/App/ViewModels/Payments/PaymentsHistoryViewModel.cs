/*
 * Loads the signed-in member's payment history and shapes it for a list split into year sections.
 * OnAppearing marks the page as loading and reads the stored user. It then fetches that member's
 * payments summary and passes it to MapTo, which rebuilds History and FlattenedHistoryGroup and
 * sets the two state flags. GetPaymentTypeIconUrl supplies each row's icon name and localized
 * label. MapToGrouped builds the same year grouping into HistoryGroup as nested groups rather than
 * flat rows.
 */
using System.Collections.ObjectModel;
using CommunityToolkit.Maui.Core;
using CommunityToolkit.Mvvm.ComponentModel;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models.Payments.PaymentsHistory;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Base;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Authentication;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Device;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Logs;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Storage;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.TextResource;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Payments;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Payments.Responses;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.User;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Navigation;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.TextResources;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Payments;

public partial class PaymentsHistoryViewModel : ViewModelBase
{
    private readonly IStorageManager _storageManager;
    private readonly IPaymentsService _paymentsService;
    private readonly IDeviceManager _deviceManager;

    /// <summary>
    /// HasHistory and HasEmptyState are always set together, as opposites, by both mapping methods.
    /// </summary>
    [ObservableProperty]
    private bool _hasHistory;

    [ObservableProperty]
    private bool _hasEmptyState;

    /// <summary>
    /// Nested year groups, filled only by MapToGrouped.
    /// </summary>
    [ObservableProperty]
    private ObservableCollection<PaymentsHistoryGroup> _historyGroup;

    /// <summary>
    /// Flat rows filled by MapTo: one header row per year, followed by that year's payment rows.
    /// </summary>
    [ObservableProperty]
    private ObservableCollection<FlattenedPaymentsHistoryGroup> _flattenedHistoryGroup;

    /// <summary>
    /// One PaymentsHistory per response entry, in the order the response lists them.
    /// </summary>
    [ObservableProperty]
    private ObservableCollection<PaymentsHistory> _history;

    public PaymentsHistoryViewModel(INavigationService navigationService, ITextResourceManager textResourceManager, IPopupService popupService, IDialogManager dialogManager, IStorageManager storageManager, IPaymentsService paymentsService, IDeviceManager deviceManager, IAuthenticationManager authenticationManager, IUserService userService, ILogManager logManager) : base(navigationService, textResourceManager, popupService, dialogManager, authenticationManager, userService, logManager)
    {
        _storageManager = storageManager;
        _paymentsService = paymentsService;
        _deviceManager = deviceManager;
        // The collections start empty, so the Add and Clear calls in the mapping methods have
        // something to act on before the first load.
        HistoryGroup = [];
        FlattenedHistoryGroup = [];
        History = [];
    }

    /// <summary>
    /// Set in OnAppearing before MapTo runs; both mapping methods read PlanName from it, so they
    /// depend on it being assigned first.
    /// </summary>
    public User CurrentUser { get; set; }

    public async Task OnAppearing()
    {
        CurrentState = "Loading";

        // The service call, the user lookup and the mapping all run inside this wrapper; the three
        // flags are passed through unchanged.
        await ExecuteServiceCallOnPageAsync(async () =>
        {
            CurrentUser = await _storageManager.GetCurrentUserInformationAsync();
            var paymentsHistorySummaryResponse = await _paymentsService.GetMemberPaymentsSummary(CurrentUser.MemberId);

            MapTo(paymentsHistorySummaryResponse);
        }, false, false, true);

        // Reads HasEmptyState after the call returns, so if MapTo did not run, whatever value the
        // flag held before decides between "Empty" and "Success".
        CurrentState = HasEmptyState ? "Empty" : "Success";
    }

    private void MapToGrouped(GetMemberPaymentsSummaryResponse response)
    {
        if (response.PaymentsHistory is not null && response.PaymentsHistory.Count > 0)
        {
            foreach (var paymentHistory in response.PaymentsHistory)
            {
                // GetPaymentTypeIconUrl is called twice per entry, and each call builds a fresh
                // object. Every row starts with ShowSeparator true.
                var history = new PaymentsHistory(paymentHistory.Date, paymentHistory.Amount, CurrentUser.PlanName, GetPaymentTypeIconUrl(paymentHistory.PaymentType).PaymentType, GetPaymentTypeIconUrl(paymentHistory.PaymentType).TransactionTypeIconUrl, true);
                History.Add(history);
            }

            // GroupBy keeps years in order of first appearance and keeps entries in their original
            // order. For example, dates Mar 2024, Nov 2023, Jan 2024 give 2024 [Mar, Jan] then
            // 2023 [Nov].
            foreach (var group in History.GroupBy(p => p.Date.Year).ToList())
            {
                List<PaymentsHistory> updatedGroup = [.. group];
                // The list holds the same objects as History, so the last row of each year loses
                // its separator in History too.
                updatedGroup.Last().ShowSeparator = false;

                HistoryGroup.Add(new PaymentsHistoryGroup(group.Key.ToString(), updatedGroup));
            }

            HasHistory = true;
            HasEmptyState = false;
        }
        else
        {
            HasHistory = false;
            HasEmptyState = true;
        }
    }

    private void MapTo(GetMemberPaymentsSummaryResponse response)
    {
        // Clearing first makes a repeated OnAppearing rebuild the list instead of appending
        // duplicate rows.
        History.Clear();
        FlattenedHistoryGroup.Clear();

        if (response.PaymentsHistory is not null && response.PaymentsHistory.Count > 0)
        {
            foreach (var paymentHistory in response.PaymentsHistory)
            {
                var history = new PaymentsHistory(paymentHistory.Date, paymentHistory.Amount, CurrentUser.PlanName, GetPaymentTypeIconUrl(paymentHistory.PaymentType).PaymentType, GetPaymentTypeIconUrl(paymentHistory.PaymentType).TransactionTypeIconUrl, true);
                History.Add(history);
            }

            foreach (var group in History.GroupBy(p => p.Date.Year).ToList())
            {
                List<PaymentsHistory> updatedGroup = [.. group];
                // Only the final row of each year hides its separator, so no line is drawn just
                // before the next year's header.
                updatedGroup.Last().ShowSeparator = false;


                // A header row carries only IsGroupHeader and Year, for example "2024"; its
                // payment fields stay at their defaults.
                FlattenedPaymentsHistoryGroup newGroup = new();
                newGroup.IsGroupHeader = true;
                newGroup.Year = group.Key.ToString();
                FlattenedHistoryGroup.Add(newGroup);

                // For the example above, the result is: header 2024, Mar (separator), Jan (no
                // separator), header 2023, Nov (no separator).
                foreach (var item in updatedGroup)
                {
                    FlattenedPaymentsHistoryGroup flattenedPaymentsHistoryGroup = new();
                    flattenedPaymentsHistoryGroup.Date = item.Date;
                    flattenedPaymentsHistoryGroup.Amount = item.Amount;
                    flattenedPaymentsHistoryGroup.PlanName = item.PlanName;
                    flattenedPaymentsHistoryGroup.PaymentType = item.PaymentType;
                    flattenedPaymentsHistoryGroup.TransactionTypeIconUrl = item.TransactionTypeIconUrl;
                    // Copied after the adjustment on the group's last item, so the flat row keeps
                    // the hidden separator.
                    flattenedPaymentsHistoryGroup.ShowSeparator = item.ShowSeparator;

                    FlattenedHistoryGroup.Add(flattenedPaymentsHistoryGroup);
                }
            }

            HasHistory = true;
            HasEmptyState = false;
        }
        else
        {
            HasHistory = false;
            HasEmptyState = true;
        }
    }

    /// <summary>
    /// Returns a new object on every call, pairing the name returned by GetImageNameByTheme with a
    /// localized label for the payment type.
    /// </summary>
    private PaymentsHistoryTransactionType GetPaymentTypeIconUrl(AppEnums.PaymentType type)
    {
        PaymentsHistoryTransactionType paymentsHistoryTransactionType = new();

        switch (type)
        {
            case AppEnums.PaymentType.CC:
                paymentsHistoryTransactionType.TransactionTypeIconUrl = _deviceManager.GetImageNameByTheme("payments_creditcard");
                paymentsHistoryTransactionType.PaymentType = AppResources.MyPayments_History_CreditCard;
                break;
            case AppEnums.PaymentType.WIRE:
                paymentsHistoryTransactionType.TransactionTypeIconUrl = _deviceManager.GetImageNameByTheme("payments_banktransfer");
                paymentsHistoryTransactionType.PaymentType = AppResources.MyPayments_History_BankTransfer;
                break;
            case AppEnums.PaymentType.CHECK:
                paymentsHistoryTransactionType.TransactionTypeIconUrl = _deviceManager.GetImageNameByTheme("payments_check");
                paymentsHistoryTransactionType.PaymentType = AppResources.MyPayments_History_Check;
                break;
            case AppEnums.PaymentType.CASH:
                paymentsHistoryTransactionType.TransactionTypeIconUrl = _deviceManager.GetImageNameByTheme("payments_cash");
                paymentsHistoryTransactionType.PaymentType = AppResources.MyPayments_History_Cash;
                break;
            case AppEnums.PaymentType.LockBox:
                paymentsHistoryTransactionType.TransactionTypeIconUrl = _deviceManager.GetImageNameByTheme("payments_lockbox");
                paymentsHistoryTransactionType.PaymentType = AppResources.MyPayments_History_LockBox;
                break;
            case AppEnums.PaymentType.ACH:
                paymentsHistoryTransactionType.TransactionTypeIconUrl = _deviceManager.GetImageNameByTheme("payments_ach");
                paymentsHistoryTransactionType.PaymentType = AppResources.MyPayments_History_ACH;
                break;
            // OTHER and the default branch yield the same icon and label.
            case AppEnums.PaymentType.OTHER:
                paymentsHistoryTransactionType.TransactionTypeIconUrl = _deviceManager.GetImageNameByTheme("payments_general");
                paymentsHistoryTransactionType.PaymentType = AppResources.MyPayments_History_Other;
                break;
            // Any PaymentType value not listed above falls back to the general icon and the
            // "Other" label instead of failing.
            default:
                paymentsHistoryTransactionType.TransactionTypeIconUrl = _deviceManager.GetImageNameByTheme("payments_general");
                paymentsHistoryTransactionType.PaymentType = AppResources.MyPayments_History_Other;
                break;
        }

        return paymentsHistoryTransactionType;
    }
}
