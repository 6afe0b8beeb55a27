/*
 * Holds a list of Relationship items as one response object for callers.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Plan.ApiResources;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Dependents.Responses;

public class RelationshipResponse
{
    public List<Relationship> Relationships { get; set; }
}
