/*
 * Carries the fields posted to get a payment access token. Its JsonProperty attributes set the
 * names Newtonsoft.Json writes, such as client_id and orderid.
 */
using Newtonsoft.Json;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.DynamicsPayments.Requests;

public class GetAccessTokenRequest
{
    [JsonProperty("client_id")]
    public string ClientId { get; set; }

    [JsonProperty("client_secret")]
    public string ClientSecret { get; set; }

    [JsonProperty("orderid")]
    public string OrderId { get; set; }

    [JsonProperty("customerid")]
    public string CustomerId { get; set; }

    [JsonProperty("amount")]
    public double Amount { get; set; }
}
