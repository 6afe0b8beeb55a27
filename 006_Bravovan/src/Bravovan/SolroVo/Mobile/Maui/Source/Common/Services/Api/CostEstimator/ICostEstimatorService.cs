/*
 * Declares one call that returns a medical service URL for a given language.
 */
using System.Threading.Tasks;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.CostEstimator;

public interface ICostEstimatorService
{
	Task<string> GetMedicalServiceUrl(string language);
}
