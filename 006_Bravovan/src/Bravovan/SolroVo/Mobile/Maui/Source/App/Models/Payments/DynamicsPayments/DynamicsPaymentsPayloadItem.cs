/*
 * One line item of a payment, with description, quantity, amount and tax.
 */
namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Models.Payments.DynamicsPayments;

/// <summary>
/// One paid item.
/// </summary>
public class DynamicsPaymentsPayloadItem
{
    public string Description { get; set; }

    /// <summary>
    /// Quantity is text, while Amount and Tax are doubles.
    /// </summary>
    public string Quantity { get; set; }

    public double Amount { get; set; }

    public double Tax { get; set; }
}
