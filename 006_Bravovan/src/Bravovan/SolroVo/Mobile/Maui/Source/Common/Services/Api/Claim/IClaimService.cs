/*
 * Declares claim queries for a member: a services summary, the details of one claim, and claims
 * filtered by category and date range. The category query takes an isDependent flag, and a
 * separate variant serves dependents.
 */
using System;
using System.Threading.Tasks;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Claim.ApiResources;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Claim.Requests;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Claim.Responses;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Claim;

public interface IClaimService
{
	Task<GetServicesSummaryResponse> GetServicesSummaryAsync(string memberId, bool isDependent);

	Task<GetClaimInformationResponse> GetClaimInformation(string claimId);

	Task<GetClaimsByCategoryResponse> GetClaimsByCategory(long claimCategoryId, string memberId, DateTimeOffset fromDate, DateTimeOffset toDate, bool isDependent);

	Task<GetClaimsByCategoryResponse> GetDependentClaimsByCategory(long claimCategoryId, string memberId, DateTimeOffset fromDate, DateTimeOffset toDate);

	/// <summary>
	/// Returns the same response type as the category queries, but takes its criteria in a
	/// FilterService object instead of separate arguments.
	/// </summary>
	Task<GetClaimsByCategoryResponse> GetClaimsByCategoryList(FilterService filter, bool isDependent);

	Task<GetServicesSummaryResponse> GetServicesAsync(ServicesFilter filters);
}
