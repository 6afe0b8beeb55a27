namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Models;

/// <summary>
/// Button colors of a message dialog that does not use the default ones.
/// </summary>
public class ShowMessageParametersWithCustomColors
{
    public Color BackgroundColorButton { get; set; }

    public Color TextColorButton { get; set; }

    public Color BorderColorButton { get; set; }
}
