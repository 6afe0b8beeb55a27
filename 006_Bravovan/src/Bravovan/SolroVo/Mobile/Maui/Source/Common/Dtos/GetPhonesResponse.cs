/*
 * JSON response model that maps the "phones" array onto Phones, which stays null when the property
 * is absent.
 */
using System.Text.Json.Serialization;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.ApiModels;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Dtos;

public class GetPhonesResponse
{
    [JsonPropertyName("phones")]
    public List<Phone> Phones { get; set; }
}
