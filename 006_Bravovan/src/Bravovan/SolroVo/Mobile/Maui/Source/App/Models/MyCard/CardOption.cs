namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Models.MyCard;

/// <summary>
/// An action offered under the ID card (share, request a duplicate).
/// </summary>
public class CardOption
{
    public string Title { get; set; }

    public string Description { get; set; }

    public string ImageUrl { get; set; }

    public bool SeparatorLineIsVisible { get; set; } = true;
}
