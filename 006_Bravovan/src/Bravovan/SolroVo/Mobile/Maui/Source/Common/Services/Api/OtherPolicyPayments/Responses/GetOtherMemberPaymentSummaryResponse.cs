/*
 * Payment summary returned for an other-policy lookup; Balance is a decimal, and ExpirationDate is
 * a non-nullable DateTime that holds DateTime.MinValue when never set.
 */
using System;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Payments.ApiResources;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.OtherPolicyPayments.Responses;

public class GetOtherMemberPaymentSummaryResponse
{
    public string? MemberID { get; set; }
    public string? PlanName { get; set; }
    public string? FullName { get; set; }
    public decimal Balance { get; set; }
    public string? Email { get; set; }
    public string? Phone { get; set; }
    public DateTime ExpirationDate { get; set; }
    public bool MemberCanAccessBalance { get; set; }
}
