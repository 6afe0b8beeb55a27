namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog.Parameters;

/// <summary>
/// A message dialog with one button.
/// </summary>
public class ShowMessageParametersWithButton : ShowMessageParameters
{
    public string ButtonText { get; set; }
}
