/*
 * Requests a payment access token from the configured web API. The caller's request is serialized
 * to JSON and posted through the shared request provider. The provider sends it with
 * authentication and returns the parsed reply.
 */
using System.Net.Http;
using Newtonsoft.Json;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Configuration;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.DynamicsPayments.Requests;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.DynamicsPayments.Responses;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.RequestProvider;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.DynamicsPayments.Implementations;

public class DynamicsPaymentsService(IRequestProvider requestProvider) : IDynamicsPaymentsService
{
    private readonly IRequestProvider _requestProvider = requestProvider;

    /// <summary>
    /// Built once at construction from the base URL and the payments path, so configuration changes
    /// made later are not seen by this instance.
    /// </summary>
    private readonly string _dynamicsPaymentsUri =
        $"{ConfigurationManager.Settings.WebApiBaseUrl}/" +
        $"{ConfigurationManager.Settings.WebApiDynamicsPaymentsUri}";

    /// <summary>
    /// Posts to the payments URI plus /accesstoken. Newtonsoft.Json uses the JsonProperty names on
    /// the request, so client_id rather than ClientId is what gets sent.
    /// </summary>
    public async Task<GetAccessTokenResponse> GetAccessToken(GetAccessTokenRequest request) =>
        await _requestProvider.RequestAsync<GetAccessTokenResponse>(new HttpClientRequestParams
        {
            RequestMethod = HttpMethod.Post,

            RequestBody =
                new StringContent(
                    JsonConvert.SerializeObject(request),
                    HttpConstants.DefaultEncoding,
                    HttpConstants.MediaTypeApplicationJson),

            RequestUri = new($"{_dynamicsPaymentsUri}/accesstoken"),

            IsAuthenticationRequired = true,
        });
}
