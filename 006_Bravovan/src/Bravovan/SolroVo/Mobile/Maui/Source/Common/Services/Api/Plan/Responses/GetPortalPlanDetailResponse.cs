/*
 * General and additional benefit lists of the portal plan detail; each starts empty rather than
 * null.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Plan.ApiResources;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Plan.Responses;

public class GetPortalPlanDetailResponse
{
    public List<PlanServiceDto> GeneralBenefits { get; set; } = [];

    public List<PlanServiceDto> AdditionalBenefits { get; set; } = [];
}
