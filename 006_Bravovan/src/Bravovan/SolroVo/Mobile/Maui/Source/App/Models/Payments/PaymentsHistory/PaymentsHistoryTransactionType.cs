namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Models.Payments.PaymentsHistory;

/// <summary>
/// The text and icon of a kind of payment.
/// </summary>
public class PaymentsHistoryTransactionType
{
    public string PaymentType { get; set; }

    public string TransactionTypeIconUrl { get; set; }
}
