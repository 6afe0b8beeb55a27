/*
 * Result CardService returns after posting a send-card request.
 */
namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Cards.Responses;

public class SendCardResponse
{
    public bool Success { get; set; }
}
