using System.Windows.Input;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Models.Payments;

/// <summary>
/// An action of the payments page (history, pay another policy).
/// </summary>
public class PaymentsAction
{
    public string ActionName { get; set; }

    public string ActionDescription { get; set; }

    public string PaymentIcon { get; set; }

    public bool ShowSeparator { get; set; }

    public decimal ItemOpacity { get; set; }

    public ICommand OnTapItem { get; set; }

    public bool IsActive { get; set; }
}
