/*
 * Declares plan calls by member id: a plan summary that can include adult dependents, a plan
 * detail and a provider-portal plan detail. It also covers a coordination-of-benefits query and
 * the removal of a dependent.
 */
using System.Threading.Tasks;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models.MyPlan;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Plan.ApiResources;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Plan.Responses;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Plan.ApiResources;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Plan;

public interface IPlanService
{
	Task<GetPlanSummaryResponse> GetPlanSummaryAsync(string memberId, bool withAdultDependents);

	Task<GetPlanDetailResponse> GetPlanDetailAsync(string memberId);

	Task<GetPortalPlanDetailResponse> GetProviderPortalPlanDetailAsync(string memberId);

	Task<CoordinationOfBenefitsResponse> GetCoordinationOfBenefitsService(GetCoordinationOfBenefits filter);

	/// <summary>
	/// Returns a plain Task, so there is no result value to inspect.
	/// </summary>
	Task RemoveDependent(RemoveDependentForm removeDependentForm);
}
