/*
 * One page of pre-authorizations, with the TotalItems count the API reports alongside it.
 */
namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.PreAuthorization.Responses;

public class PreAuthorizationsResponse
{
    public List<ApiResources.PreAuthorization> Preauthorizations { get; set; } = [];

    public int TotalItems { get; set; }
}
