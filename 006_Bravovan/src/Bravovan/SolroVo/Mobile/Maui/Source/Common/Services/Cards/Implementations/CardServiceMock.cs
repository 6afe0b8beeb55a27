/*
 * Implements ICardService without contacting a server: each method first awaits
 * HttpClientHelperMock.MockHttpRequest, then returns a fixed successful response.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Helpers;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Cards.Requests;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Cards.Responses;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Cards.Implementations;

public class CardServiceMock : ICardService
{
    public async Task<GetCardsResponse> GetCardsAsync(string memberId)
    {
        await HttpClientHelperMock.MockHttpRequest();

        // Returns exactly one card entry that echoes memberId, with an empty relation and an empty
        // card list.
        return await Task.FromResult(new GetCardsResponse()
        {
            MemberCards = [new ApiResources.MemberCard() { MemberId = memberId, Relation = string.Empty, Cards = [] }]
        });
    }

    public async Task<RequestDuplicateCardResponse> RequestDuplicateCard(RequestDuplicateCard request, string userMemberId)
    {
        await HttpClientHelperMock.MockHttpRequest();

        return await Task.FromResult(new RequestDuplicateCardResponse() { IsSuccess = true });
    }

    public async Task<SendCardResponse> SendCard(SendCardRequest request, string userMemberId)
    {
        await HttpClientHelperMock.MockHttpRequest();

        return await Task.FromResult(new SendCardResponse() { Success = true });
    }

    /// <summary>
    /// This SendCard overload is chosen when a RequestDuplicateCard is passed; it returns the
    /// duplicate-card response type with IsSuccess true.
    /// </summary>
    public async Task<RequestDuplicateCardResponse> SendCard(RequestDuplicateCard request, string userMemberId)
    {
        await HttpClientHelperMock.MockHttpRequest();

        return await Task.FromResult(new RequestDuplicateCardResponse() { IsSuccess = true });
    }
}
