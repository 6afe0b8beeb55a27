/*
 * One payment to one merchant: merchant key and name, description, service, amount, tax, currency
 * and its item list.
 */
namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Models.Payments.DynamicsPayments;

/// <summary>
/// One payment to a merchant, with its items.
/// </summary>
public class DynamicsPaymentsPaymentItem
{
    public string MerchantKey { get; set; }

    public string MerchantName { get; set; }

    public string Description { get; set; }

    public string Service { get; set; }

    /// <summary>
    /// Amount and Tax are doubles, and Currency is a separate string.
    /// </summary>
    public double Amount { get; set; }

    public double Tax { get; set; }

    public string Currency { get; set; }

    public List<DynamicsPaymentsPayloadItem> Items { get; set; }
}
