/*
 * Response shared and cached by GetServicesSummaryAsync and GetServicesAsync: recent claims plus
 * claim categories.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Claim.ApiResources;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Claim.Responses;

public class GetServicesSummaryResponse
{
    public List<ApiResources.Claim> RecentClaims { get; set; }

    public List<ClaimCategory> Categories { get; set; }
}
