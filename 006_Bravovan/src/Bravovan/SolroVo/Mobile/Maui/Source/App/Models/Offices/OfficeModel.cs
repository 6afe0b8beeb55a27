namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Models.Offices;

/// <summary>
/// An office as the offices list shows it.
/// </summary>
public class OfficeModel
{
    public long Id { get; set; }

    public string Name { get; set; }

    public string AddressDescription { get; set; }

    public string LobDescription { get; set; }

    public ImageSource Image { get; set; }

    public bool ShowSeparator { get; set; } = true;
}
