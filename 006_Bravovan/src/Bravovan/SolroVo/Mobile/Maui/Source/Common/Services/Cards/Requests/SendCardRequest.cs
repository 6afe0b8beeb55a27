/*
 * JSON body CardService posts to a member's sendcard endpoint.
 */
namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Cards.Requests;

public class SendCardRequest
{
    public string EmailTo { get; set; }

    public string MemberId { get; set; }

    public int CardIndex { get; set; }
}
