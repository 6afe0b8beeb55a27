/*
 * One page of medical equipment, together with the TotalItems count the service reports.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Health.ApiResources;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Health.Responses;

public class MedicalEquipmentResponse
{
    public List<MedicalEquipment> MedicalEquipments { get; set; }

    public int TotalItems { get; set; }
}
