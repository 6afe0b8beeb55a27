/*
 * Identifies the member whose health insurance certification PDF is requested.
 */
namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.HealthInsuranceCertification.Requests;

public class GetHealthInsuranceCertificationPdfRequest
{
    public string MemberId { get; set; }
}
