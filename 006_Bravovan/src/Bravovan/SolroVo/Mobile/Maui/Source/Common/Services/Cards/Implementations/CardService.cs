/*
 * Calls the members web API to fetch a member's cards, email one, or request a duplicate. Each
 * method builds an HttpClientRequestParams with a URI under the members base address composed in
 * the constructor. It passes that to the injected request provider with authentication required.
 * The two POST methods serialize their request object to JSON, drop the reply body, and build
 * their own result.
 */
using System.Net.Http;
using Newtonsoft.Json;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Configuration;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Cards.Requests;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Cards.Responses;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.RequestProvider;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Cards.Implementations;

public class CardService : ICardService
{
    private readonly IRequestProvider _requestProvider;

    private readonly string _membersUri;

    public CardService(IRequestProvider requestProvider)
    {
        _requestProvider = requestProvider;

        // The base address is composed once here, so later changes to the settings do not reach
        // this instance.
        _membersUri = $"{ConfigurationManager.Settings.WebApiBaseUrl}/{ConfigurationManager.Settings.WebApiMembersUri}";
    }

    public async Task<GetCardsResponse> GetCardsAsync(string memberId)
    {
        // For member id 42 the URI ends in /42/cards and the cache key is MyCardsKey-42, so each
        // member's cards are cached apart. They expire after MyCardsExpirationDays days.
        HttpClientRequestParams httpClientRequestParams = new HttpClientRequestParams
        {
            RequestUri = new Uri(_membersUri + "/" + memberId + "/cards"),
            IsAuthenticationRequired = true,
            UseCache = true,
            CacheKey = CacheConstants.MyCardsKey + "-" + memberId,
            CacheExpiration = TimeSpan.FromDays(ConfigurationManager.Settings.MyCardsExpirationDays),
            FeatureApplicationId = 12
        };

        return await _requestProvider.RequestAsync<GetCardsResponse>(httpClientRequestParams);
    }

    public async Task<SendCardResponse> SendCard(SendCardRequest request, string userMemberId)
    {
        // The member id in the URI comes from userMemberId, separate from any MemberId inside the
        // serialized body.
        var json = JsonConvert.SerializeObject(request);

        await _requestProvider.RequestAsync<string>(new HttpClientRequestParams
        {
            RequestUri = new Uri(_membersUri + "/" + userMemberId + "/sendcard"),
            RequestMethod = HttpMethod.Post,
            RequestBody = new StringContent(json, HttpConstants.DefaultEncoding, HttpConstants.MediaTypeApplicationJson),
            IsAuthenticationRequired = true,
            FeatureApplicationId = 12
        });

        // Success is set to true whenever the awaited call returns without throwing.
        return new SendCardResponse
        {
            Success = true
        };
    }

    public async Task<RequestDuplicateCardResponse> RequestDuplicateCard(RequestDuplicateCard request, string userMemberId)
    {
        var json = JsonConvert.SerializeObject(request);

        await _requestProvider.RequestAsync<string>(new HttpClientRequestParams
        {
            RequestUri = new Uri(_membersUri + "/" + userMemberId + "/requestDuplicateCard"),
            RequestMethod = HttpMethod.Post,
            RequestBody = new StringContent(json, HttpConstants.DefaultEncoding, HttpConstants.MediaTypeApplicationJson),
            IsAuthenticationRequired = true,
            FeatureApplicationId = 12
        });

        // As with SendCard, IsSuccess is true whenever the post returns without throwing.
        return new RequestDuplicateCardResponse
        {
            IsSuccess = true
        };
    }
}
