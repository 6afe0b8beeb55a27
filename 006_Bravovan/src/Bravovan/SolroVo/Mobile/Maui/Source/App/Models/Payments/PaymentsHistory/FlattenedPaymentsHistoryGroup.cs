namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Models.Payments.PaymentsHistory;

/// <summary>
/// A row of the flat payments history: a year header or a payment.
/// </summary>
public class FlattenedPaymentsHistoryGroup
{
    public bool IsGroupHeader { get; set; }

    public string Year { get; set; }

    public DateTime Date { get; set; }

    public double Amount { get; set; }

    public string PlanName { get; set; }

    public string PaymentType { get; set; }

    public string TransactionTypeIconUrl { get; set; }

    public bool ShowSeparator { get; set; }
}
