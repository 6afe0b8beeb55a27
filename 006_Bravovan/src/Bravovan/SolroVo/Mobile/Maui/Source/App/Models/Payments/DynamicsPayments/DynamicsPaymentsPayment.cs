namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Models.Payments.DynamicsPayments;

/// <summary>
/// The payment detail sent to the payment site.
/// </summary>
public class DynamicsPaymentsPayment
{
    public List<DynamicsPaymentsPaymentItem> Payments { get; set; }
}
