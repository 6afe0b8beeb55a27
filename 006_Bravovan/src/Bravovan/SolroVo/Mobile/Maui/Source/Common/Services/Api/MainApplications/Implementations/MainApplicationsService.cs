/*
 * Fetches the main-application list from the web API with HTTP GET, in two forms: an authenticated
 * call filtered by impersonation and individual-account flags, and an unauthenticated guest call.
 * Both join a base address, read from configuration once at construction, to an endpoint path from
 * configuration, then pass the URI to the injected request provider, which returns the typed
 * response.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Configuration;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.MainApplications.Responses;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.RequestProvider;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.MainApplications.Implementations
{
    public class MainApplicationsService :  IMainApplicationsService
    {
        readonly IRequestProvider _requestProvider;
        private readonly string _baseUri;      

        public MainApplicationsService(IRequestProvider requestProvider)
        {
            _requestProvider = requestProvider;
            // The trailing slash lets each endpoint setting be appended directly with plain
            // concatenation.
            _baseUri = ConfigurationManager.Settings.WebApiBaseUrl + "/";
        }
        

        public async Task<MainApplicationsResponse> GetMainApplicationsByLobAndLanguage(bool isImpersonated, bool hasIndividualAccountType)
        {
            // Booleans interpolate as "True" or "False", so hasIndividualAccountType=true and
            // isImpersonated=false give
            // "filterData.hasIndividualAccountType=True&filterData.isImpersonated=False" after the
            // leading ampersand.
            var uriBuilder = new UriBuilder(_baseUri + ConfigurationManager.Settings.WebApiMainApplications)
            {
                Query = $"&filterData.hasIndividualAccountType={hasIndividualAccountType}&filterData.isImpersonated={isImpersonated}"
            };

            var result = await _requestProvider.RequestAsync<MainApplicationsResponse>(new HttpClientRequestParams()
            {
                RequestUri = uriBuilder.Uri,
                IsAuthenticationRequired = true,
                RequestMethod = HttpMethod.Get
            });

            return result;
        }

        public async Task<MainApplicationsResponse> GetRoleGuestMainApplications()
        {
            var uriBuilder = new UriBuilder(_baseUri + ConfigurationManager.Settings.WebApiMainApplicationsRoleGuest);

            // No authentication is requested here, so this call is for guest users.
            var result = await _requestProvider.RequestAsync<MainApplicationsResponse>(new HttpClientRequestParams()
            {
                RequestUri = uriBuilder.Uri,
                IsAuthenticationRequired = false,
                RequestMethod = HttpMethod.Get
            });

            return result;
        }

    }
}
