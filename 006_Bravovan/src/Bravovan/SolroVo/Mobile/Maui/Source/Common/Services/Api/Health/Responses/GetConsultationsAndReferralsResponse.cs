/*
 * One page of consultations and referrals, together with the TotalItems count the service reports,
 * for use in paging.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Health.ApiResources;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Health.Responses;

public class GetConsultationsAndReferralsResponse
{
    public List<ConsultationAndReferral> ConsultationsAndReferrals { get; set; }

    public int TotalItems { get; set; }
}
