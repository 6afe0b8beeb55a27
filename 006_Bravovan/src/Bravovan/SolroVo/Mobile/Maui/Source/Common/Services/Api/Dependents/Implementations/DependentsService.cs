/*
 * Adds dependents and loads the gender and relationship choice lists through the request provider,
 * all as authenticated calls to sub-paths of the dependents endpoint. The lists are cached per
 * two-letter culture language, and the caller uses useCache to decide whether a cached copy may be
 * used. When a list comes back missing or empty, the matching key is removed through the cache
 * manager, so later cached reads do not get that result back.
 */
using System.Net.Http;
using Newtonsoft.Json;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Cache;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Configuration;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.TextResource;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Plan.ApiResources;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Dependents.Responses;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.RequestProvider;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Dependents.Implementations
{
    public class DependentsService : IDependentsService
    {
        IRequestProvider _requestProvider;
        ICacheManager _cacheManager;
        ITextResourceManager _textResourceManager;
        private readonly string _serviceUri;

        public DependentsService(IRequestProvider requestProvider,
            ICacheManager cacheManager, ITextResourceManager textResourceManager)
        {
            _requestProvider = requestProvider;
            _cacheManager = cacheManager;
            _textResourceManager = textResourceManager;
            _serviceUri = $"{ConfigurationManager.Settings.WebApiBaseUrl}/{ConfigurationManager.Settings.WebApiDependentsUri}";
        }
        public async Task<bool> AddDependent(AddDependentDto addDependentDto)
        {
            var jsonContent = JsonConvert.SerializeObject(addDependentDto);
            // The DTO is sent as a JSON body to /add, and the bool read from the response is
            // returned unchanged, with no caching.
            var addDependentResponse =  await _requestProvider.RequestAsync<bool>(new HttpClientRequestParams()
            {
                RequestUri = new Uri($"{_serviceUri}/add"),
                RequestMethod = HttpMethod.Post,
                RequestBody = new StringContent(jsonContent,
                    HttpConstants.DefaultEncoding,
                    HttpConstants.MediaTypeApplicationJson),
                IsAuthenticationRequired = true
            });
            return addDependentResponse;
        }

        public async Task<GenderResponse> GetGenders(bool useCache)
        {
            // Uses the culture reported by the text resource manager rather than a stored
            // preference, so the key is, for example, the genders constant followed by "-en" under
            // an English culture.
            var language = _textResourceManager.GetCulture().TwoLetterISOLanguageName;
            var gendersResponse = await _requestProvider.RequestAsync<GenderResponse>(new HttpClientRequestParams()
            {
                RequestUri = new Uri($"{_serviceUri}/genders"),
                RequestMethod = HttpMethod.Get,
                UseCache = useCache,
                CacheKey = $"{CacheConstants.DependentsGendersKey}-{language}",
                CacheExpiration = TimeSpan.FromHours(ConfigurationManager.Settings.DependentsGendersExpirationHours),
                IsAuthenticationRequired = true
            });
            // A null Genders list counts as zero through ?. and ??, so a null response, a null
            // list or an empty list each trigger the removal.
            if (gendersResponse == null || (gendersResponse.Genders?.Count ?? 0) == 0)
            {
                await _cacheManager.Remove($"{CacheConstants.DependentsGendersKey}-{language}");
            }
            return gendersResponse;
        }
        public async Task<RelationshipResponse> GetRelationships(bool useCache)
        {
            var language = _textResourceManager.GetCulture().TwoLetterISOLanguageName;
            // Builds the same kind of request as genders, using the /relationships path and the
            // relationships key.
            var relationshipsResponse = await _requestProvider.RequestAsync<RelationshipResponse>(new HttpClientRequestParams()
            {
                RequestUri = new Uri($"{_serviceUri}/relationships"),
                RequestMethod = HttpMethod.Get,
                UseCache = useCache,
                CacheKey = $"{CacheConstants.DependentsRelationshipKey}-{language}",
                CacheExpiration = TimeSpan.FromHours(ConfigurationManager.Settings.DependentsGendersExpirationHours),
                IsAuthenticationRequired = true
            });
            // The response is returned even after its cache entry is removed, so callers still
            // have to handle a null response or an empty list.
            if (relationshipsResponse == null || (relationshipsResponse.Relationships?.Count ?? 0) == 0)
            {
                await _cacheManager.Remove($"{CacheConstants.DependentsRelationshipKey}-{language}");
            }
            return relationshipsResponse;
        }
    }
}
