/*
 * One page of medications, together with the TotalItems count the service reports.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Health.ApiResources;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Health.Responses;

public class MedicationResponse
{
    public List<Medication> Medications { get; set; }

    public int TotalItems { get; set; }
}
