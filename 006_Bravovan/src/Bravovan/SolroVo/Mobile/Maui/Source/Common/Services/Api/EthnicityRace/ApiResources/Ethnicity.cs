/*
 * One ethnicity option: a numeric Id paired with its display Name.
 */
namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.EthnicityRace.ApiResources;

public class Ethnicity
{
    public long Id { get; set; }

    public string Name { get; set; }
}
