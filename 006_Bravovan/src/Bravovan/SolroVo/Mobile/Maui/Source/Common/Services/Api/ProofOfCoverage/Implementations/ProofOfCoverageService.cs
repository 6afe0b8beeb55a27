/*
 * Fetches the member's proof of coverage document from the members API through the request
 * provider, which is asked to cache the answer for each member. The cache lifetime depends on the
 * stored user's Lob, so GetMyCoverage first awaits the current user from storage and only then
 * issues the authenticated request.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Configuration;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Storage;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.ProofOfCoverage.ApiResources;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.ProofOfCoverage.Responses;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.RequestProvider;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.ProofOfCoverage.Implementations;

public class ProofOfCoverageService(IRequestProvider requestProvider, IStorageManager storageManager) : IProofOfCoverageService
{
    private readonly IRequestProvider _requestProvider = requestProvider;

    private readonly IStorageManager _storageManager = storageManager;

    private readonly string _membersUri = $"{ConfigurationManager.Settings.WebApiBaseUrl}/{ConfigurationManager.Settings.WebApiMembersUri}";

    public async Task<GetMyCoverageResponse> GetMyCoverage(GetMyCoverageRequest request)
    {
        // MA documents and the others are kept for their own number of days.
        var user = await _storageManager.GetCurrentUserInformationAsync();
        // A missing stored user falls through to the commercial setting, as does every Lob other
        // than MA. For example, with MyCoverageExpirationDaysMa set to 30, an MA user's document
        // is cached for 30 days.
        var expirationDays = user?.Lob == AppEnums.Lob.MA
            ? ConfigurationManager.Settings.MyCoverageExpirationDaysMa
            : ConfigurationManager.Settings.MyCoverageExpirationDaysCommercial;

        // The member id is placed in the path as given, without escaping. The cache key joins
        // ProofOfCoverageKey, a hyphen and the member id, so each member keeps a separate cached
        // document. FeatureApplicationId 29 is passed with the request.
        return await _requestProvider.RequestAsync<GetMyCoverageResponse>(new HttpClientRequestParams
        {
            RequestUri = new Uri($"{_membersUri}/{request.MemberId}/{ConfigurationManager.Settings.WebApiCoveragesUri}"),
            IsAuthenticationRequired = true,
            UseCache = true,
            CacheKey = CacheConstants.ProofOfCoverageKey + "-" + request.MemberId,
            CacheExpiration = TimeSpan.FromDays(expirationDays),
            FeatureApplicationId = 29
        });
    }
}
