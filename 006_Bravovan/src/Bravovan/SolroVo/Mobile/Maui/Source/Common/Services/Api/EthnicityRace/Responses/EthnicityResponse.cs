/*
 * Wraps the Ethnicity option list returned by the ethnicity and race services.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.EthnicityRace.ApiResources;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.EthnicityRace.Responses;

public class EthnicityResponse
{
    public List<Ethnicity> Ethnicities { get; set; }
}
