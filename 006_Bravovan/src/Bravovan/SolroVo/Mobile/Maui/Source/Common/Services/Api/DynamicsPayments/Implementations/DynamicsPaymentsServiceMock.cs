/*
 * Stands in for the payment token service. It writes fixed credentials and identifiers into the
 * caller's request and posts it straight to a fixed sandbox endpoint rather than the configured
 * web API. Whatever reply the request provider parses is returned unchanged.
 */
using System.Net.Http;
using Newtonsoft.Json;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.DynamicsPayments.Requests;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.DynamicsPayments.Responses;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.RequestProvider;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.DynamicsPayments.Implementations;

public class DynamicsPaymentsServiceMock(IRequestProvider requestProvider) : IDynamicsPaymentsService
{
    private readonly IRequestProvider _requestProvider = requestProvider;

    public async Task<GetAccessTokenResponse> GetAccessToken(GetAccessTokenRequest request)
    {
        // These assignments change the caller's own request object, so the caller sees the fixed
        // values after the call returns. Amount is left as the caller set it.
        request.ClientId = "<client-id>";

        request.CustomerId = "User-10001";

        request.OrderId = "2002";

        request.ClientSecret = "<client-secret>";

        var response = await _requestProvider.RequestAsync<GetAccessTokenResponse>(new HttpClientRequestParams
        {
            RequestUri = new("https://sandbox-webapi.agilpay.net/oauth/paymenttoken"),

            RequestMethod = HttpMethod.Post,

            RequestBody =
                new StringContent(
                    JsonConvert.SerializeObject(request),
                    HttpConstants.DefaultEncoding,
                    HttpConstants.MediaTypeApplicationJson)
        });


        return response;
    }
}
