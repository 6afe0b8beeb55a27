namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Models.Payments.DynamicsPayments;

/// <summary>
/// Data posted to the payment site by the payment web view.
/// </summary>
public class DynamicsPaymentsPayload
{
}
