/*
 * Names the member whose student coverage certificate StudentCoverageCertificateService fetches.
 */
namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.StudentCoverageCertificate.Requests;

public class StudentCoverageCertificateRequest
{
    public string MemberId { get; set; }
}
