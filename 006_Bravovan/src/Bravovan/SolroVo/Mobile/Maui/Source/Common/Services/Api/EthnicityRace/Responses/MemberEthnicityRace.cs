/*
 * Holds a member's race and ethnicity as display names, not Ids.
 */
namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.EthnicityRace.Responses;

public class MemberEthnicityRace
{
    public string RaceName { get; set; }

    public string EthnicityName { get; set; }
}
