/*
 * Declares payments for other members' policies: a payment summary looked up by member id, date,
 * last SSN value and presaved choice, with a nullable user role id; listing the presaved policies;
 * and deleting one by id.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.OtherPolicyPayments.Responses;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.OtherPolicyPayments;

public interface IOtherPolicyPaymentsService
{
	Task<GetOtherMemberPaymentSummaryResponse> GetOtherMemberPaymentSummary(
		string memberId, DateTime dateResult, string lastSsnValue, bool isPresavedSelected, string memberIdMain, long? userRoleId);

	Task<List<GetOtherPoliciesPresavedSummaryResponse>> GetPresavedOtherPolicies(string memberMainId, long longUserRoleId);

	Task<bool> DeletePresavedPolicie(int idPolicyPresaved);
}
