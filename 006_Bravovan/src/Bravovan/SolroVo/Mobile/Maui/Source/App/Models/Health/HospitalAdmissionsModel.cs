/*
 * Holds one hospital admission row: hospital, dates, claim, diagnoses, physician, stay length and
 * last update.
 */
namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Models.Health;

/// <summary>
/// A hospital admission as listed on its page.
/// </summary>
public class HospitalAdmissionsModel
{
    public string Hospital { get; set; }

    /// <summary>
    /// Each date is kept twice, as a nullable DateTime and as a ready string. They are set
    /// separately, so changing one does not change the other.
    /// </summary>
    public DateTime? AdmissionDate { get; set; }

    public string AdmissionDateString { get; set; }

    public DateTime? DischargeDate { get; set; }

    public string DischargeDateString { get; set; }

    public string ClaimNumber { get; set; }

    public string LineOfBusiness { get; set; }

    public string PrimaryDiagnosisCode { get; set; }

    public string PrimaryDiagnosis { get; set; }

    public string AdmittingDiagnosisCode { get; set; }

    public string AdmittingPhysician { get; set; }

    /// <summary>
    /// Nullable, so an unknown stay length stays null rather than zero.
    /// </summary>
    public int? LengthOfStay { get; set; }

    public DateTime? LastUpdate { get; set; }

    /// <summary>
    /// Starts true, so every row shows a separator until it is turned off.
    /// </summary>
    public bool HasSeparator { get; set; } = true;
}
