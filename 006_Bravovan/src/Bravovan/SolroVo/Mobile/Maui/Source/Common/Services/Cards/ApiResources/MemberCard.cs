/*
 * Pairs a member id and relation with that member's card entries as strings.
 */
namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Cards.ApiResources;

public class MemberCard
{
    public string MemberId { get; set; }

    public string Relation { get; set; }

    public List<string> Cards { get; set; }
}
