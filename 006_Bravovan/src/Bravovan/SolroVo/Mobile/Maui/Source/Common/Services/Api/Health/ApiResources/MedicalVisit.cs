/*
 * One medical visit with a nullable date and a separate preformatted date string, plus physician,
 * specialty and diagnosis. HasSeparator starts true.
 */
namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Health.ApiResources;

public class MedicalVisit
{
    public DateTime? VisitDate { get; set; }

    public string Physician { get; set; }

    public string Specialty { get; set; }

    public string Diagnosis { get; set; }

    public string VisitDateString { get; set; }

    public bool HasSeparator { get; set; } = true;
}
