/*
 * Loads ethnicity and race option lists, and a member's own race and ethnicity, from the web API
 * through the shared request provider. Both option lists are cached by the provider under a key
 * that ends in the current two-letter language code. Each language therefore keeps its own copy,
 * which expires after the configured number of days. The member lookup carries no cache settings.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Configuration;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.TextResource;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.EthnicityRace.ApiResources;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.EthnicityRace.Responses;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.RequestProvider;
using static Bravovan.SolroVo.Mobile.Maui.Source.App.Models.HttpClientRequestParams;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.EthnicityRace.Implementations;

public class EthnicityRaceService(IRequestProvider requestProvider, ITextResourceManager textResourceManager)
    : IEthnicityRaceService
{
    private readonly IRequestProvider _requestProvider = requestProvider;
    private readonly ITextResourceManager _textResourceManager = textResourceManager;
    /// <summary>
    /// Read once at construction. For example, a setting of 30 gives TimeSpan.FromDays(30) for both
    /// lists.
    /// </summary>
    private readonly int _ethnicityRaceCacheExpirationDays = ConfigurationManager.Settings.CacheEthnicityRaceExpirationDays;
    /// <summary>
    /// Falls back to an empty string when no base URL is configured. Every request URI below starts
    /// from this value.
    /// </summary>
    private readonly string _ethnicityRaceUri = ConfigurationManager.Settings.WebApiBaseUrl ?? "";

    public async Task<EthnicityResponse> GetEthnicitiesAsync()
    {
        var currentCulture = _textResourceManager.GetCulture();
        // For a Spanish culture this is "es", so the cache key ends in "-es" and is kept apart
        // from an English user's "-en" entry.
        var isoLanguageName = currentCulture.TwoLetterISOLanguageName;

        var response = await _requestProvider
            .RequestAsync<List<Ethnicity>>(
                new HttpClientRequestParams
                {
                    RequestUri = new($"{_ethnicityRaceUri}/{ConfigurationManager.Settings.WebApiEthnicityUri}"),
                    IsAuthenticationRequired = true,
                    UseCache = true,
                    CacheKey = $"{CacheConstants.EthnicitiesKey}-{isoLanguageName}",
                    CacheExpiration = TimeSpan.FromDays(_ethnicityRaceCacheExpirationDays)
                });

        // The provider's list is placed in the response as is, with no copying or filtering.
        return new EthnicityResponse
        {
            Ethnicities = response
        };
    }

    public async Task<RaceResponse> GetRacesAsync()
    {
        var currentCulture = _textResourceManager.GetCulture();
        var isoLanguageName = currentCulture.TwoLetterISOLanguageName;

        var response = await _requestProvider
            .RequestAsync<List<Race>>(
                new HttpClientRequestParams
                {
                    RequestUri = new($"{_ethnicityRaceUri}/{ConfigurationManager.Settings.WebApiRaceUri}"),
                    IsAuthenticationRequired = true,
                    UseCache = true,
                    CacheKey = $"{CacheConstants.RacesKey}-{isoLanguageName}",
                    CacheExpiration = TimeSpan.FromDays(_ethnicityRaceCacheExpirationDays)
                });

        return new RaceResponse
        {
            Races = response
        };
    }

    /// <summary>
    /// The member Id sits between the base URL and the configured path, as in base/memberId/path.
    /// No cache key or expiration is given here.
    /// </summary>
    public async Task<MemberEthnicityRace> GetMemberRaceAndEthnicity(string memberId) => await _requestProvider
            .RequestAsync<MemberEthnicityRace>(new HttpClientRequestParams
            {
                RequestUri = new($"{_ethnicityRaceUri}/{memberId}/{ConfigurationManager.Settings.WebApiMemberRaceEthnicityUri}"),
                IsAuthenticationRequired = true
            });
}
