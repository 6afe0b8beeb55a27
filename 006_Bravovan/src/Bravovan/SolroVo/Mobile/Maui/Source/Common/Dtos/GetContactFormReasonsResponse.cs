/*
 * JSON response model whose "reasonGroups" array deserializes into ReasonGroups, which stays null
 * when the property is absent.
 */
using System.Text.Json.Serialization;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.ApiModels;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Dtos;

public class GetContactFormReasonsResponse
{
    [JsonPropertyName("reasonGroups")]
    public List<ContactReasonGroup> ReasonGroups { get; set; }
}
