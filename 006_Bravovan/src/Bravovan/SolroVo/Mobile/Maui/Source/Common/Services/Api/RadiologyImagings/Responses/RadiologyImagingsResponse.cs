/*
 * One page of radiology studies in Items, with the TotalItems count the API reports.
 */
namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.RadiologyImagings.Responses;

public class RadiologyImagingsResponse
{
    public List<RadiologyImagingResponse> Items { get; set; } = [];

    public int TotalItems { get; set; }
}
