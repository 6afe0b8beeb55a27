/*
 * One presaved other-policy entry; HasSeparator defaults to true and stays true unless set to
 * false, and BirthDateOtherPolicy is non-nullable.
 */
using System;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Payments.ApiResources;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.OtherPolicyPayments.Responses;

public class GetOtherPoliciesPresavedSummaryResponse
{
    public int Id { get; set; }
    public string? MemberIdMain { get; set; }
    public string? MemberIdOtherPolicy { get; set; }
    public string? SSNOtherPolicy { get; set; }
    public string? NameOtherPolicy { get; set; }
    public DateTime BirthDateOtherPolicy { get; set; }
    public bool HasSeparator { get; set; } = true;
}
