namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Models;

/// <summary>
/// Feature application ids of the health features (same ids as the main applications).
/// </summary>
public enum EnumApplicationFeatureIdApp
{
    LabResults = 23
}
