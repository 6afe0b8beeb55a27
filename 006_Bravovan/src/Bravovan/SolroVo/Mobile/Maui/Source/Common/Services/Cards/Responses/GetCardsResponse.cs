/*
 * Deserialized reply of the cards request; the JSON field Members fills MemberCards.
 */
using Newtonsoft.Json;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Cards.ApiResources;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Cards.Responses;

public class GetCardsResponse
{
    [JsonProperty("Members")]
    public List<MemberCard> MemberCards { get; set; }
}
