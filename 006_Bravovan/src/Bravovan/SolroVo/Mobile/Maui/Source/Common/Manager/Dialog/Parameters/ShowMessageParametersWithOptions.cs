namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog.Parameters;

/// <summary>
/// A question dialog with accept and cancel buttons.
/// </summary>
public class ShowMessageParametersWithOptions : ShowMessageParameters
{
    public string AcceptText { get; set; }

    public string CancelText { get; set; }
}
