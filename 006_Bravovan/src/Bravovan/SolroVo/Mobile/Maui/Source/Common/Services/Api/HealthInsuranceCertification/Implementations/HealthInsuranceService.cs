/*
 * Fetches a member's health insurance certification PDF from the web API through the shared
 * request provider. The request is authenticated and cached per member and language for the
 * configured number of hours. When the reply is null or has no file bytes, the entry under that
 * cache key is removed, so the next call does not find a stored entry for that member and
 * language. The response is returned either way.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Cache;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Configuration;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.TextResource;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.HealthInsuranceCertification.Reponses;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.HealthInsuranceCertification.Requests;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.RequestProvider;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.HealthInsuranceCertification.Implementations;

public class HealthInsuranceService(
    IRequestProvider requestProvider,
    ICacheManager cacheManager,
    ITextResourceManager textResourceManager)
    : IHealthInsuranceCertificationService
{
    private readonly IRequestProvider _requestProvider = requestProvider;

    private readonly ICacheManager _cacheManager = cacheManager;

    private readonly ITextResourceManager _textResourceManager = textResourceManager;

    /// <summary>
    /// Built once at construction from the base URL and the certification path; the member Id is
    /// appended per request.
    /// </summary>
    private readonly string _hicUri = $"{ConfigurationManager.Settings.WebApiBaseUrl}/" +
                                          ConfigurationManager.Settings.WebApiHealthInsuranceCertification;
    public async Task<GetHealthInsuranceCertificationPdfResponse> GetHealthInsuranceCertificationPdf(
        GetHealthInsuranceCertificationPdfRequest request)
    {
        var currentCulture = _textResourceManager.GetCulture();
        var isoLanguageName = currentCulture.TwoLetterISOLanguageName;
        // Member 123 in Spanish gives a URI ending in /123 and a cache key ending in -123-es, so
        // each member and language pair is stored apart.
        var requestParams = new HttpClientRequestParams()
        {
            RequestUri = new($"{_hicUri}/{request.MemberId}"),

            RequestMethod = HttpMethod.Get,
            
            UseCache = true,

            CacheKey = $"{CacheConstants.HealthInsuranceCertificationKey}-{request.MemberId}-{isoLanguageName}",

            CacheExpiration = TimeSpan.FromHours(ConfigurationManager.Settings
                .HealthInsuranceCertificationExpirationHours),

            IsAuthenticationRequired = true,
        };

        var response = await _requestProvider.RequestAsync<GetHealthInsuranceCertificationPdfResponse>(requestParams);

        if (response == null || response.File == null)
        {
            // Must be built exactly like CacheKey above, or the removal misses the stored entry.
            await _cacheManager.Remove($"{CacheConstants.HealthInsuranceCertificationKey}" +
                                                    $"-{request.MemberId}-{isoLanguageName}");
        }

        return response;
    }
}
