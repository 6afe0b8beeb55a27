/*
 * Declares ethnicity and race lookups: the full lists of ethnicities and races, and the values
 * recorded for one member by member id.
 */
using System.Threading.Tasks;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.EthnicityRace.Responses;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.EthnicityRace;

public interface IEthnicityRaceService
{
	Task<EthnicityResponse> GetEthnicitiesAsync();

	Task<RaceResponse> GetRacesAsync();

	Task<MemberEthnicityRace> GetMemberRaceAndEthnicity(string memberId);
}
