namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Models.Health;

/// <summary>
/// An ambulatory procedure as listed on its page.
/// </summary>
public class AmbulatoryProcedureModel
{
    public string Date { get; set; }

    public string Provider { get; set; }

    public string RequestingPhysician { get; set; }

    public string Service { get; set; }

    public bool HasSeparator { get; set; } = true;
}
