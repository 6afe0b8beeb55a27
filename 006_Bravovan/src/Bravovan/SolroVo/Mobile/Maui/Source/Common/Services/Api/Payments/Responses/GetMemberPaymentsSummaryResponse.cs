/*
 * Payment summary for one member: a decimal balance, optional invoice and expiration dates as
 * DateTimeOffset, an optional payment history, three permission flags and a status code.
 * PaymentsHistory, Account and MemberPhoneNumber are nullable, so a missing history is null rather
 * than an empty list.
 */
using System;
using System.Collections.Generic;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Payments.ApiResources;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Payments.Responses;

public class GetMemberPaymentsSummaryResponse
{
    public string? Account { get; set; }

    public decimal Balance { get; set; }

    public DateTimeOffset? ExpirationDate { get; set; }

    public DateTimeOffset? InvoiceDate { get; set; }
        
    public DateTimeOffset? InvoicePeriodStartDate { get; set; }
    public DateTimeOffset? InvoicePeriodEndDate { get; set; }
    
    public List<Payment>? PaymentsHistory { get; set; }
    
    public bool MemberCanAccessBalance { get; set; }

    public bool MemberCanAccessHistory { get; set; }
    
    public bool MemberCanPay { get; set; }
    
    public int StatusCode { get; set; }

    public string? MemberPhoneNumber { get; set; }
}
