/*
 * A service office with its address, coordinates, phones, accessibility, lines of business, photos
 * and schedules. It also offers three helpers that turn those values into display text.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.Common.TextResources;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.ApiModels;

/// <summary>
/// A service office of the plan.
/// </summary>
public class Office
{
    public int Id { get; set; }

    public string Name { get; set; }

    public string Description { get; set; }

    public string PrimaryStreet { get; set; }

    public string SecondaryStreet { get; set; }

    public string City { get; set; }

    public string Country { get; set; }

    public string ZipCode { get; set; }

    public string Zip4Code { get; set; }

    public double Latitude { get; set; }

    public double Longitude { get; set; }

    public string PhoneNumber { get; set; }

    public string FaxNumber { get; set; }

    public bool AccessForDiabled { get; set; }

    public bool IsMain { get; set; }

    public List<OfficeLob> Lobs { get; set; }

    public List<OfficePhoto> Photos { get; set; }

    public List<OfficeSchedule> Schedules { get; set; }

    /// <summary>
    /// Blank parts are skipped with their separators. For example, "A", "", "B", "C" gives "A, B,
    /// C". Country and Zip4Code are not included.
    /// </summary>
    public string GetFormattedAddress() =>
        string.Join(", ", new[] { PrimaryStreet, SecondaryStreet, City, ZipCode }.Where(s => !string.IsNullOrWhiteSpace(s)));

    /// <summary>
    /// A null Lobs list gives an empty string instead of throwing.
    /// </summary>
    public string GetFormattedLobs() => string.Join(", ", (Lobs ?? []).Select(l => l.Name));

    /// <summary>
    /// Picks one of two localized texts from the accessibility flag.
    /// </summary>
    public string GetFormattedDisableAccess() => AccessForDiabled
        ? AppResources.OurOffices_OfficeDetail_DisableAccess
        : AppResources.OurOffices_OfficeDetail_NotDisableAccess;
}
