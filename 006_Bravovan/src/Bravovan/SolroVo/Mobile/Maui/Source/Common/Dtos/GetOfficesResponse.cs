/*
 * JSON response model that maps the "offices" array onto Offices, which stays null when the
 * property is absent.
 */
using System.Text.Json.Serialization;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.ApiModels;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Dtos;

public class GetOfficesResponse
{
    [JsonPropertyName("offices")]
    public List<Office> Offices { get; set; }
}
