/*
 * Declares one call that turns a certification request into a response that carries the health
 * insurance certification PDF for that request.
 */
using System.Threading.Tasks;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.HealthInsuranceCertification.Reponses;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.HealthInsuranceCertification.Requests;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.HealthInsuranceCertification;

public interface IHealthInsuranceCertificationService
{
	Task<GetHealthInsuranceCertificationPdfResponse> GetHealthInsuranceCertificationPdf(GetHealthInsuranceCertificationPdfRequest request);
}
