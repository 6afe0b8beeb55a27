/*
 * Response of the three category claim queries: a ClaimSummary plus the matching claims list.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Claim.ApiResources;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Claim.Responses;

public class GetClaimsByCategoryResponse
{
    public ClaimSummary Summary { get; set; }

    public List<ApiResources.Claim> Claims { get; set; }
}
