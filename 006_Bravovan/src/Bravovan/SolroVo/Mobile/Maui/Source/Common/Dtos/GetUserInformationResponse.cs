/*
 * JSON response model that maps the "user" object onto User, which stays null when the property is
 * absent.
 */
using System.Text.Json.Serialization;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.ApiModels;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Dtos;

public class GetUserInformationResponse
{
    [JsonPropertyName("user")]
    public User User { get; set; }
}
