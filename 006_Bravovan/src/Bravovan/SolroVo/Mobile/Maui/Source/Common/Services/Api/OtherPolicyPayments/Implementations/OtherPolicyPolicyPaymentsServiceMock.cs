/*
 * Implements the other-policy payments interface with canned data and simulated latency instead of
 * HTTP calls. Each method first awaits HttpClientHelperMock.MockHttpRequest and then returns fixed
 * values, whatever arguments are passed.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Helpers;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Authentication;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.OtherPolicyPayments.Responses;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Payments.ApiResources;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.OtherPolicyPayments.Implementations;

public class OtherPolicyPolicyPaymentsServiceMock : IOtherPolicyPaymentsService
{
    public OtherPolicyPolicyPaymentsServiceMock(IAuthenticationManager authenticationManager)
    {
    }
    /// <summary>
    /// Adds a further two-second delay after the simulated request and always returns true,
    /// whatever id is passed.
    /// </summary>
    public async Task<bool> DeletePresavedPolicie(int idPolicyPresaved)
    {
        await HttpClientHelperMock.MockHttpRequest();
        await Task.Delay(2000);
        return true;
    }

    /// <summary>
    /// Returns the same summary on every call, with a balance of 200 and balance access allowed.
    /// </summary>
    public async Task<GetOtherMemberPaymentSummaryResponse> GetOtherMemberPaymentSummary(string? memberId, DateTime dateResult, string lastSsnValue, bool isPresavedSelected, string? memberIdMain, long? userRoleId)
    {
        await HttpClientHelperMock.MockHttpRequest();

        return new GetOtherMemberPaymentSummaryResponse()
        {
            FullName = "Pablo Garcia",
            Balance = 200,
            Email = "asd@asd.asd",
            ExpirationDate = new DateTime(2000, 10, 21),
            Phone = "555 555 555",
            MemberID = "111111111",
            PlanName = "Test Plan 111",
            MemberCanAccessBalance = true
        };
    }

    /// <summary>
    /// Returns three entries that differ only in name and in the separator flag.
    /// </summary>
    public async Task<List<GetOtherPoliciesPresavedSummaryResponse>> GetPresavedOtherPolicies(string memberMainId,
        long userRoleId)
    {
        await HttpClientHelperMock.MockHttpRequest();

        var response1 = new GetOtherPoliciesPresavedSummaryResponse()
        {
            Id = 1,
            MemberIdMain = "1212121212",
            MemberIdOtherPolicy = "12123123",
            BirthDateOtherPolicy = new DateTime(1999,10,10),
            SSNOtherPolicy = "3333",
            NameOtherPolicy = "Lopez Andres"
        };

        var response2 = new GetOtherPoliciesPresavedSummaryResponse()
        {
            Id = 1,
            MemberIdMain = "1212121212",
            MemberIdOtherPolicy = "12123123",
            BirthDateOtherPolicy = new DateTime(1999, 10, 10),
            SSNOtherPolicy = "3333",
            NameOtherPolicy = "SAMPLE DOE, JANE"
        };

        // Only this last entry sets HasSeparator to false; the first two keep the default of true,
        // so the flag is false for the final item only.
        var response3 = new GetOtherPoliciesPresavedSummaryResponse()
        {
            Id = 1,
            MemberIdMain = "1212121212",
            MemberIdOtherPolicy = "12123123",
            BirthDateOtherPolicy = new DateTime(1999, 10, 10),
            SSNOtherPolicy = "3333",
            NameOtherPolicy = "Lucia Jimenez",
            HasSeparator = false
        };          

        return new List<GetOtherPoliciesPresavedSummaryResponse>(){response1,response2,response3};
    }
}
