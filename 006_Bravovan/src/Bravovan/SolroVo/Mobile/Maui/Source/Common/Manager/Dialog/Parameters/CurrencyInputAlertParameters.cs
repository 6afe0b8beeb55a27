namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog.Parameters;

/// <summary>
/// A dialog that asks for an amount of money.
/// </summary>
public class CurrencyInputAlertParameters : ShowMessageParameters
{
    public string SecondMessage { get; set; }

    public bool IsSecondMessageVisible { get; set; }

    public decimal DefaultValue { get; set; }
}
