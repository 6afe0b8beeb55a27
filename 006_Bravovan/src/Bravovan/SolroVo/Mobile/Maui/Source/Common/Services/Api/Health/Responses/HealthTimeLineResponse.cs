/*
 * The member's health timeline as a list of groups; unlike the paged responses, it carries no
 * total count.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Health.ApiResources;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Health.Responses;

public class HealthTimeLineResponse
{
    public List<HealthTimeLineGroup> HealthTimeLineGroups { get; set; }
}
