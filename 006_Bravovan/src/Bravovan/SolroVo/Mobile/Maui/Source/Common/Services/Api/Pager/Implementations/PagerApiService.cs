/*
 * Requests a pager token from the web API through the shared request provider. Unlike the other
 * API services here, it stores only the base URL, replacing a null WebApiBaseUrl with an empty
 * string. It reads the pager path segments from ConfigurationManager.Settings on each
 * GenerateToken call, so an existing instance sees changes to those segments.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Configuration;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Pager.Responses;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.RequestProvider;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Pager.Implementations;

public class PagerApiService : IPagerApiService
{
    #region Private Properties

    private readonly IRequestProvider _requestProvider;
    
    private readonly string _baseUri;

    #endregion

    #region Constructors

    public PagerApiService(IRequestProvider requestProvider)
    {
        _requestProvider = requestProvider;

        _baseUri = ConfigurationManager.Settings.WebApiBaseUrl ?? string.Empty;
    }

    #endregion

    #region  Public methods    
    public async Task<TokenResponse> GenerateToken()
    {
        var mainUrl = $"{_baseUri}/{ConfigurationManager.Settings.WebApiPagerUri}/{ConfigurationManager.Settings.WebApiPagerGenerateTokenUri}";

        // Sends an authenticated GET; caching and FeatureApplicationId stay at the
        // HttpClientRequestParams defaults.
        return await _requestProvider.RequestAsync<TokenResponse>(new HttpClientRequestParams()
        {
            IsAuthenticationRequired = true,
            RequestUri = new Uri(mainUrl),
            RequestMethod = HttpMethod.Get
        });
    }

    #endregion   
}
