/*
 * Declares payment lookups by member id: a payments summary and the finance features that the
 * member is allowed to use.
 */
using System.Threading.Tasks;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Payments.Responses;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Payments;

public interface IPaymentsService
{
	Task<GetMemberPaymentsSummaryResponse> GetMemberPaymentsSummary(string memberId);

	Task<GetMemberAllowedFinanceResponse> GetMemberAllowedFinance(string memberId);
}
