/*
 * Bundles one request: target, method, body, authentication and feature id, and cache options.
 */
namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Models;

/// <summary>
/// What RequestProvider needs to send one request.
/// </summary>
public class HttpClientRequestParams
{
    public Uri RequestUri { get; set; }

    /// <summary>
    /// Defaults to GET, so only other methods need setting.
    /// </summary>
    public HttpMethod RequestMethod { get; set; } = HttpMethod.Get;

    public HttpContent RequestBody { get; set; }

    public bool IsAuthenticationRequired { get; set; }

    /// <summary>
    /// Nullable, so a request can carry no feature id.
    /// </summary>
    public int? FeatureApplicationId { get; set; }

    public bool UseCache { get; set; }

    public bool CacheForceRefresh { get; set; }

    public string CacheKey { get; set; }

    public TimeSpan? CacheExpiration { get; set; }
}
