/*
 * Fetches the member's student coverage certificate from the members API with one authenticated
 * GET, deserialized by the request provider into GetPDFResponse; unlike the proof of coverage
 * call, it sets no cache options.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Configuration;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Health.Responses;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.StudentCoverageCertificate.Requests;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.RequestProvider;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.StudentCoverageCertificate.Implementations;

public class StudentCoverageCertificateService(IRequestProvider requestProvider) : IStudentCoverageCertificateService
{
    private readonly IRequestProvider _requestProvider = requestProvider;

    private readonly string _membersUri = $"{ConfigurationManager.Settings.WebApiBaseUrl}/{ConfigurationManager.Settings.WebApiMembersUri}";

    public async Task<GetPDFResponse> GetStudentCoverageCertificate(StudentCoverageCertificateRequest request)
    {
        // The path is the members base, the member id inserted unescaped, then the certificate
        // segment; FeatureApplicationId 30 is passed with the request.
        return await _requestProvider.RequestAsync<GetPDFResponse>(new HttpClientRequestParams
        {
            RequestUri = new Uri($"{_membersUri}/{request.MemberId}/{ConfigurationManager.Settings.WebApiStudentCoverageCertificate}"),
            IsAuthenticationRequired = true,
            FeatureApplicationId = 30
        });
    }
}
