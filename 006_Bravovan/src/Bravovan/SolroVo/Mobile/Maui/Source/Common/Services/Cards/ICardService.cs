/*
 * Declares card calls: fetching a member's cards, sending a card and requesting a duplicate card,
 * where the last two each take a request plus the user's member id.
 */
using System.Threading.Tasks;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Cards.Requests;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Cards.Responses;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Cards;

public interface ICardService
{
	Task<GetCardsResponse> GetCardsAsync(string memberId);

	Task<SendCardResponse> SendCard(SendCardRequest request, string userMemberId);

	Task<RequestDuplicateCardResponse> RequestDuplicateCard(RequestDuplicateCard request, string userMemberId);
}
