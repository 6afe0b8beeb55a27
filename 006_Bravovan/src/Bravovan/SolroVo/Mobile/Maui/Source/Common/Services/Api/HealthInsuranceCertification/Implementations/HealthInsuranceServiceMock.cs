/*
 * Stands in for the certification service. After the shared mock helper, it downloads a sample PDF
 * from a fixed public address and wraps the bytes in a response named dummy.pdf with ContentType
 * 1. The request, including MemberId, is not read.
 */
using System.Web;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Helpers;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.HealthInsuranceCertification.Reponses;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.HealthInsuranceCertification.Requests;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.HealthInsuranceCertification.Implementations;
public class HealthInsuranceServiceMock : IHealthInsuranceCertificationService
{
    public async Task<GetHealthInsuranceCertificationPdfResponse> GetHealthInsuranceCertificationPdf(
        GetHealthInsuranceCertificationPdfRequest request)
    {
        await HttpClientHelperMock.MockHttpRequest();

        byte[] file = null;

        using (var client = new HttpClient())
        {
            try
            {
                file =
                    await client
                        .GetByteArrayAsync(
                            "https://www.w3.org/WAI/ER/tests/xhtml/testfiles/resources/pdf/dummy.pdf");
            }
            catch (Exception)
            {
                // Any download failure, such as having no network, returns null rather than a
                // response with an empty File.
                return null;
            }
        }

        return await Task.FromResult(new GetHealthInsuranceCertificationPdfResponse()
        {
            ContentType = 1,
            FileName = "dummy.pdf",
            File = file
        });
    }
}
