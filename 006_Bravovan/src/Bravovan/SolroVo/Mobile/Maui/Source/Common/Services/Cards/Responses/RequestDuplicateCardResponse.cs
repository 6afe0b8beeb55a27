/*
 * Result CardService returns after posting a duplicate-card request.
 */
namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Cards.Responses;

public class RequestDuplicateCardResponse
{
    public bool IsSuccess { get; set; }
}
