namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Models.Health;

/// <summary>
/// A pending health alert shown in the alerts list.
/// </summary>
public class Alert
{
    public long Id { get; set; }

    public string Title { get; set; }

    public string Subtitle { get; set; }

    public string Code { get; set; }
}
