/*
 * One page of medical visits, together with the TotalItems count the service reports.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Health.ApiResources;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Health.Responses;

public class MedicalVisitsResponse
{
    public List<MedicalVisit> MedicalVisits { get; set; }

    public int TotalItems { get; set; }
}
