namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog.Parameters;

/// <summary>
/// A message dialog: title and text.
/// </summary>
public class ShowMessageParameters
{
    public string Title { get; set; }

    public string Message { get; set; }
}
