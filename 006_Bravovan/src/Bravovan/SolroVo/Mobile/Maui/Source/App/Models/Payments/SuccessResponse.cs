namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Models.Payments;

/// <summary>
/// What the payment site posts back when a payment ends.
/// </summary>
public class SuccessResponse
{
    public PaymentTransaction Transaction { get; set; }
}

/// <summary>
/// The transaction of a payment site answer; "00" is an approved payment.
/// </summary>
public class PaymentTransaction
{
    public string ResponseCode { get; set; }
}
