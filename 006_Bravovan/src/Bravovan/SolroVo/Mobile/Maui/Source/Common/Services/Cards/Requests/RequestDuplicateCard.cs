/*
 * JSON body CardService posts to a member's requestDuplicateCard endpoint.
 */
namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Cards.Requests;

public class RequestDuplicateCard
{
    public string MemberId { get; set; }
    public bool IsDependent { get; set; }
    public string CardImage { get; set; }
}
