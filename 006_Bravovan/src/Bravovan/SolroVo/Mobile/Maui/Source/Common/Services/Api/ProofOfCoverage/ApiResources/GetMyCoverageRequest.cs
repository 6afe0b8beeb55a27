/*
 * Names the member whose proof of coverage document ProofOfCoverageService fetches.
 */
namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.ProofOfCoverage.ApiResources;

public class GetMyCoverageRequest
{
    public string MemberId { get; set; }
}
