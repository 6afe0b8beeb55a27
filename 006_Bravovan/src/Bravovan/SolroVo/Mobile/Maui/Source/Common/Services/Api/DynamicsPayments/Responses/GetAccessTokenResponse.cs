/*
 * Receives the access token reply. Newtonsoft.Json maps access_token, token_type and expires_in,
 * and ExpiresIn is kept as a string rather than a number.
 */
using Newtonsoft.Json;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.DynamicsPayments.Responses;

public class GetAccessTokenResponse
{
    [JsonProperty("access_token")]
    public string AccessToken { get; set; }

    [JsonProperty("token_type")]
    public string TokenType { get; set; }

    [JsonProperty("expires_in")]
    public string ExpiresIn { get; set; }
}
