/*
 * One page of hospital admissions with its total count. Items starts as an empty list, so a
 * payload that omits it gives no admissions instead of null.
 */
namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.HospitalAdmissions.Responses;

public class HospitalAdmissionsResponse
{
    public List<HospitalAdmissionResponse> Items { get; set; } = [];

    public int TotalItems { get; set; }
}

/// <summary>
/// A hospital admission of the member.
/// </summary>
public class HospitalAdmissionResponse
{
    public string Hospital { get; set; }

    /// <summary>
    /// Admission and discharge dates each come twice, as a nullable value and as text in the next
    /// property; either one may be missing.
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
    /// Nullable, so a stay with no reported length stays null rather than becoming zero.
    /// </summary>
    public int? LengthOfStay { get; set; }

    public DateTime? LastUpdate { get; set; }
}
