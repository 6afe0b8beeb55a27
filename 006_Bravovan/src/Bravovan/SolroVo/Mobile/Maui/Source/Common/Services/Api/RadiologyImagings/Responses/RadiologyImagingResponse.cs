namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.RadiologyImagings.Responses;

/// <summary>
/// A radiology imaging study of the member.
/// </summary>
public class RadiologyImagingResponse
{
    public DateTime? RadiologyDate { get; set; }

    public string RadiologyDateString { get; set; }

    public string Procedue { get; set; }

    public string RequestingPhysician { get; set; }

    public string Provider { get; set; }

    public string Result { get; set; }
}
