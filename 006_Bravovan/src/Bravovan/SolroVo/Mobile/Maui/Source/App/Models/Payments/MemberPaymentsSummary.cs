/*
 * Holds the member's payments summary for the payments page. It has account and balances, access
 * and pay flags, status, phone, invoice dates as text, and the history list.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Payments.ApiResources;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Models.Payments;

/// <summary>
/// The member's payments summary as the payments page shows it.
/// </summary>
public class MemberPaymentsSummary
{
    public string Account { get; set; }

    public decimal Balance { get; set; }

    public decimal RemainingBalance { get; set; }

    public decimal PaymentAmount { get; set; }

    /// <summary>
    /// Each access flag is a separate bool, so balance, history and paying can be allowed
    /// independently.
    /// </summary>
    public bool MemberCanAccessBalance { get; set; }

    public bool MemberCanAccessHistory { get; set; }

    public bool MemberCanPay { get; set; }

    public int StatusCode { get; set; }

    public string MemberPhoneNumber { get; set; }

    /// <summary>
    /// The dates here are already strings, so no date parsing or formatting happens in this model.
    /// </summary>
    public string ExpirationDate { get; set; }

    public string InvoiceDate { get; set; }

    public string InvoicePeriodStartDate { get; set; }

    public string InvoicePeriodEndDate { get; set; }

    public string InvoicePeriod { get; set; }

    public List<Payment> PaymentsHistory { get; set; }
}
