/*
 * One race option: a numeric Id paired with its display Name.
 */
namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.EthnicityRace.ApiResources;

public class Race
{
    public long Id { get; set; }

    public string Name { get; set; }
}
