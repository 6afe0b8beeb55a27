/*
 * Asks the web API for a medical service address in a given language, using an authenticated GET
 * tagged with the CheckCost feature, and returns the string the request provider gives back.
 */
using System.Net.Http;
using System.Web;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Configuration;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.RequestProvider;
using UriBuilder = System.UriBuilder;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.CostEstimator;
public class CostEstimatorService : ICostEstimatorService
{
    IRequestProvider _requestProvider;
    private readonly string _medicalServiceUri;

    public CostEstimatorService(IRequestProvider requestProvider)
    {
        _requestProvider = requestProvider;
        _medicalServiceUri = $"{ConfigurationManager.Settings.WebApiBaseUrl}/{ConfigurationManager.Settings.WebApiMedicalServicesUri}";
    }

    public async Task<string> GetMedicalServiceUrl(string language)
    {
        var uriBuilder = new UriBuilder(_medicalServiceUri);
        // Setting Query replaces any query already in the configured URI. For language "es", the
        // request goes to the base address with ?language=es, and the value is inserted as given,
        // without encoding by this method.
        uriBuilder.Query = $"language={language}";
        
        return await _requestProvider.RequestAsync<string>(new HttpClientRequestParams()
        {
            RequestUri = uriBuilder.Uri,
            RequestMethod = HttpMethod.Get,
            IsAuthenticationRequired = true,
            FeatureApplicationId = (int)Features.CheckCost,
        });
    }
}
