namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Models;

/// <summary>
/// Feature application ids sent with the requests of a feature (same ids as the main applications).
/// </summary>
public enum Features
{
    ContactUs = 8,
    CheckCost = 26
}
