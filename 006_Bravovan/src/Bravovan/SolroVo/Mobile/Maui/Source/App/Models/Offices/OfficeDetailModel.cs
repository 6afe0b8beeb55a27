/*
 * Holds one office for its detail page: texts, line of business, map coordinates, accessibility,
 * phone and fax, and an image collection.
 */
using System.Collections.ObjectModel;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Models.Offices;

/// <summary>
/// An office as its detail page shows it.
/// </summary>
public class OfficeDetailModel
{
    public int Id { get; set; }

    public string Name { get; set; }

    public string Description { get; set; }

    public string Address { get; set; }

    public string Lob { get; set; }

    public double Latitude { get; set; }

    public double Longitude { get; set; }

    public string AccessForDisabled { get; set; }

    public string PhoneNumber { get; set; }

    public string FaxNumber { get; set; }

    /// <summary>
    /// Get-only and created empty, so the page can bind to it at once and images are added to it in
    /// place.
    /// </summary>
    public ObservableCollection<Image> Images { get; } = [];
}
