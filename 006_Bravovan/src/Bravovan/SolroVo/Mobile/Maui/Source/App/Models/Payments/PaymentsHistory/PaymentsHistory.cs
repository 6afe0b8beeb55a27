/*
 * One past payment of the payments history, with its values fixed by the primary constructor.
 */
namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Models.Payments.PaymentsHistory;

/// <summary>
/// A past payment as the payments history shows it.
/// </summary>
public class PaymentsHistory(DateTime date, double amount, string planName, string paymentType, string transactionTypeIconUrl, bool showSeparator)
{
    public DateTime Date { get; } = date;

    public double Amount { get; } = amount;

    public string PlanName { get; } = planName;

    public string PaymentType { get; } = paymentType;

    public string TransactionTypeIconUrl { get; } = transactionTypeIconUrl;

    /// <summary>
    /// This is the only settable property, so a row's separator can still change after the row is
    /// built.
    /// </summary>
    public bool ShowSeparator { get; set; } = showSeparator;
}
