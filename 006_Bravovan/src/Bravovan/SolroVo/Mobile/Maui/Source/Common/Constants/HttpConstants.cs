/*
 * Gathers the request strings so headers are spelled the same wherever this class is used.
 */
using System.Text;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;

/// <summary>
/// Header names, header values and media types of the app's web API requests.
/// </summary>
public static class HttpConstants
{
    /// <summary>
    /// A static readonly field, not a const, since an Encoding is an object and cannot be a
    /// compile-time constant.
    /// </summary>
    public static readonly Encoding DefaultEncoding = Encoding.UTF8;

    public const string MediaTypeApplicationJson = "application/json";

    public const string MediaTypeOctetStream = "application/octet-stream";

    /// <summary>
    /// Only the scheme word; an Authorization value in this scheme is the word, a space, then the
    /// token.
    /// </summary>
    public const string AuthenticationHeaderTokenName = "Bearer";

    public const string ApimSubscrptionKeyHeaderName = "Ocp-Apim-Subscription-Key";

    public const string ApiKeyHeaderName = "ApiKey";

    public const string FeatureApplicationIdHeader = "FeatureApplicationId";

    public const string LanguageHeaderName = "Accept-Language";

    public const string TimeOffsetHeaderName = "TimeOffset";

    public const string VersionHeaderName = "AppVersion";

    public const string OSHeaderName = "OS";

    public const string AndroidValue = "Android";

    public const string IOSValue = "iOS";
}
