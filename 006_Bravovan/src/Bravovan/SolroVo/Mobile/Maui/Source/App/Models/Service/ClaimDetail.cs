/*
 * Holds the fields the claim detail page binds, including two flags that choose between the
 * provider image and the pharmacy image.
 */
namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Models.Service;

/// <summary>
/// A claim as its detail page shows it.
/// </summary>
public class ClaimDetail
{
    public string ProviderName { get; set; }

    public string CategoryName { get; set; }

    public string SpecialtyName { get; set; }

    public DateTime Date { get; set; }

    public string Image { get; set; }

    public string Details { get; set; }

    public bool ImageProviderIsVisible { get; set; }

    public bool ImageProviderPharmacyIsVisible { get; set; }

    public ClaimSummary Summary { get; set; }

    /// <summary>
    /// Starts as an empty list, so code that reads it before it is filled finds no services instead
    /// of null.
    /// </summary>
    public List<ClaimService> Services { get; set; } = [];
}
