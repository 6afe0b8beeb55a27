/*
 * Declares one call that returns a student coverage certificate as a GetPDFResponse, the same
 * response type that the health service uses for its PDFs.
 */
using System.Threading.Tasks;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Health.Responses;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.StudentCoverageCertificate.Requests;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.StudentCoverageCertificate;
public interface IStudentCoverageCertificateService
{
	Task<GetPDFResponse> GetStudentCoverageCertificate(StudentCoverageCertificateRequest request);
}
