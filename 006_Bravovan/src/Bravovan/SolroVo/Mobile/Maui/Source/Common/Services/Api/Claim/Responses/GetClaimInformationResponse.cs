/*
 * Response of GetClaimInformation, wrapping the single claim fetched by its id.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Claim.ApiResources;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Claim.Responses;

public class GetClaimInformationResponse
{
    public ApiResources.Claim Claim { get; set; }
}
