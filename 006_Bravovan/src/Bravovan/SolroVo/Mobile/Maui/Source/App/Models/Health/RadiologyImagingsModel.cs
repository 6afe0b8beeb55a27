namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Models.Health;

/// <summary>
/// A radiology imaging study as listed on its page.
/// </summary>
public class RadiologyImagingsModel
{
    public DateTime? RadiologyDate { get; set; }

    public string RadiologyDateString { get; set; }

    public string Procedue { get; set; }

    public string RequestingPhysician { get; set; }

    public string Provider { get; set; }

    public string Result { get; set; }

    public bool HasSeparator { get; set; } = true;
}
