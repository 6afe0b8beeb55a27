/*
 * Declares one call that returns coverage data for a GetMyCoverageRequest.
 */
using System.Threading.Tasks;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.ProofOfCoverage.ApiResources;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.ProofOfCoverage.Responses;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.ProofOfCoverage;

public interface IProofOfCoverageService
{
	Task<GetMyCoverageResponse> GetMyCoverage(GetMyCoverageRequest request);
}
