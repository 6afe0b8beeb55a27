/*
 * Wraps the single PlanDetail that GetPlanDetailAsync reads and caches.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Plan.ApiResources;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Plan.Responses;

public class GetPlanDetailResponse
{
    public PlanDetail PlanDetail { get; set; }
}
