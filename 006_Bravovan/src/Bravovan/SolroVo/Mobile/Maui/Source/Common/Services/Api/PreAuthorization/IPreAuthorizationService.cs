/*
 * Declares one query that returns the pre-authorizations matching a GetPreAuthorizationsRequest
 * filter.
 */
using System.Threading.Tasks;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.PreAuthorization.Requets;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.PreAuthorization.Responses;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.PreAuthorization;

public interface IPreAuthorizationService
{
	Task<PreAuthorizationsResponse> GetPreAuthorizations(GetPreAuthorizationsRequest filter);
}
