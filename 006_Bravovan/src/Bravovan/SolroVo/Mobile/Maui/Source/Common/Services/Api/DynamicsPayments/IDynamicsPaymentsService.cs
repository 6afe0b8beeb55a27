/*
 * Declares a single call that exchanges a GetAccessTokenRequest for a GetAccessTokenResponse from
 * the payments service.
 */
using System.Threading.Tasks;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.DynamicsPayments.Requests;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.DynamicsPayments.Responses;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.DynamicsPayments;

public interface IDynamicsPaymentsService
{
	Task<GetAccessTokenResponse> GetAccessToken(GetAccessTokenRequest request);
}
