/*
 * One medication record. ProviderNameToShow and ProviderSpecialityToShow give display text: blank
 * values show as empty and long values are cut by TruncateString. The speciality is also wrapped
 * in a leading space and parentheses.
 */
namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Health.ApiResources;

public class Medication
{
    public DateTime? MedicationDate { get; set; }

    public string MedicationName { get; set; }

    public string PharmacyName { get; set; }

    public string ProviderName { get; set; }

    public string ProviderSpeciality { get; set; }

    public int? RefillsAvailable { get; set; }

    public int? DaysSupply { get; set; }

    private const int _maxProviderNameLength = 35;
    private const int _maxLenghtStringToTruncate = 60;
    private const int _maxSpecialityLength = 35;

    public string ProviderSpecialityToShow
        => String.IsNullOrWhiteSpace(ProviderSpeciality) ? "" : $" ({TruncateString(ProviderSpeciality, _maxSpecialityLength, _maxLenghtStringToTruncate)})";

    public string ProviderNameToShow
        => String.IsNullOrWhiteSpace(ProviderName) ? "" : $"{TruncateString(ProviderName, _maxProviderNameLength, _maxLenghtStringToTruncate)}";

    /// <summary>
    /// Cuts only when the text reaches maxLength, then keeps length characters plus "...". A
    /// 70-character name gives its first 35 characters and "...", while a 59-character name stays
    /// whole.
    /// </summary>
    private string TruncateString(string str, int length, int maxLength = 60)
    {
        if (String.IsNullOrWhiteSpace(str))
        {
            return "";
        }

        return str.Length >= maxLength ? $"{str[..length]}..." : str;
    }

    public bool HasSeparator { get; set; } = true;
}
