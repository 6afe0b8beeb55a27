using System.Net.Http;
using System.Web;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Configuration;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.RequestProvider;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.RxPayment.Implementations;

/// <summary>
/// Asks the members API for the Rx payment plan page address, in the given language; memberId is
/// sent only when the plan is opened for another member.
/// </summary>
public class RxPaymentService(IRequestProvider requestProvider) : IRxPaymentService
{
    private readonly IRequestProvider _requestProvider = requestProvider;

    private readonly string _rxPaymentUri =
        $"{ConfigurationManager.Settings.WebApiBaseUrl}/{ConfigurationManager.Settings.WebApiRxPaymentUri}";

    public async Task<string> GetUrlPayment(string language, string memberId = null)
    {
        var query = $"language={HttpUtility.UrlEncode(language)}";
        if (!string.IsNullOrEmpty(memberId))
            query += $"&memberId={HttpUtility.UrlEncode(memberId)}";

        return await _requestProvider.RequestAsync<string>(new HttpClientRequestParams
        {
            RequestUri = new UriBuilder(_rxPaymentUri) { Query = query }.Uri,
            RequestMethod = HttpMethod.Get,
            IsAuthenticationRequired = true,
            FeatureApplicationId = 25
        });
    }
}
