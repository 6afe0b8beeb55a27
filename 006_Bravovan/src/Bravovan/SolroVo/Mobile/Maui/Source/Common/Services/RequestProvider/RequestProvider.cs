/*
 * Sends GET or POST requests to the web API and returns either a JSON-deserialized object or raw
 * octet-stream bytes, reading from and filling a cache around each call. Both public methods
 * follow the same path: a cache check, then a network check, then an optional logged-user access
 * token, then a freshly built HttpClient. CreateHttpClientAsync adds the authorization, feature,
 * language, time offset, app version, OS and API key headers, plus a signed member guest token
 * while a member is active. Server certificates are accepted only when the SHA-256 hash of their
 * public key matches a pinned value, unless settings switch to mock pinning.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IdentityModel.Tokens.Jwt;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.Claims;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading.Tasks;
using Microsoft.AppCenter.Crashes;
using Microsoft.IdentityModel.Tokens;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Exceptions;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Helpers;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Authentication;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Cache;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Configuration;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Device;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.MemberGuest;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Pager.Responses;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.HttpService;
using ApplicationException = Bravovan.SolroVo.Mobile.Maui.Source.Common.Exceptions.ApplicationException;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.RequestProvider;

public class RequestProvider : IRequestProvider
{
    private readonly IDeviceManager _deviceManager;
    private readonly ICacheManager _cacheManager;
    private readonly IMemberGuestManager _memberGuestManager;
    private readonly IHttpService _httpService;
    private readonly IAuthenticationManager _authenticationManager;

    /// <summary>
    /// Static readonly, so the audience and the signing salt are read from
    /// ConfigurationManager.Settings once, when the class is first used; later changes to those
    /// settings are not seen.
    /// </summary>
    private static readonly string _audienceMemberGuestTokenGenerator =
        ConfigurationManager.Settings.AuthenticationClientIosKeyChainSecurityGroup;

    private static readonly string _memberGuestTokenSalt = ConfigurationManager.Settings.MemberGuestTokenSalt;

    public RequestProvider(IDeviceManager deviceManager, ICacheManager cacheManager,
        IMemberGuestManager memberGuestManager, IHttpService httpService)
    {
        _deviceManager = deviceManager;
        _cacheManager = cacheManager;
        _memberGuestManager = memberGuestManager;
        _httpService = httpService;
        // The authentication manager comes from MauiProgram.GetService, not from a constructor
        // parameter like the other four dependencies.
        _authenticationManager = MauiProgram.GetService<IAuthenticationManager>();
    }

    /// <summary>
    /// Returns the cached value when caching is requested and the cache manager judges it usable;
    /// otherwise it calls the API, validates the status through the HTTP service, reads the JSON
    /// body into TResponseBody and caches it when a key is given.
    /// </summary>
    public async Task<TResponseBody> RequestAsync<TResponseBody>(HttpClientRequestParams param)
    {
        TResponseBody response = default;
        // The cache is checked before ValidateInternetConnection, so a usable cached entry is
        // returned even while offline.
        if (param.UseCache && await _cacheManager
                .IsCacheDataUsageAppropriate(param.CacheKey, param.CacheForceRefresh).ConfigureAwait(false))
        {
            return await _cacheManager.Get<TResponseBody>(param.CacheKey).ConfigureAwait(false);
        }

        // Throws NoNetworkAccessException before any token lookup or client creation.
        ValidateInternetConnection();
        var accessToken = string.Empty;
        if (param.IsAuthenticationRequired)
        {
            accessToken = await GetLoggedUserAccessToken().ConfigureAwait(false);
        }

        try
        {
            using (var httpClient = await CreateHttpClientAsync(accessToken, param.FeatureApplicationId).ConfigureAwait(false))
            {
                HttpResponseMessage httpResponse;
                // Methods are compared by their string name; only GET and POST are sent, and
                // anything else throws NotSupportedException before a request leaves.
                if (param.RequestMethod.Method == HttpMethod.Get.Method)
                {
                    httpResponse = await httpClient.GetAsync(param.RequestUri).ConfigureAwait(false);
                }
                else if (param.RequestMethod.Method == HttpMethod.Post.Method)
                {
                    httpResponse = await httpClient.PostAsync(param.RequestUri, param.RequestBody)
                        .ConfigureAwait(false);
                }
                else
                {
                    throw new NotSupportedException("Method HTTP not supported: " + param.RequestMethod.Method);
                }

                // Disposing the response releases it once the body has been read; the client is
                // disposed by the outer using.
                using (httpResponse)
                {
                    await _httpService.ValidateResponseAsync(httpResponse).ConfigureAwait(false);
                    response = await _httpService.ReadJsonAsync<TResponseBody>(httpResponse).ConfigureAwait(false);

                    // A null body or a null or empty CacheKey skips caching, and the response is
                    // returned as read.
                    if (response == null || string.IsNullOrEmpty(param.CacheKey))
                    {
                        return response;
                    }

                    // A positive CacheExpiration is passed on; null, zero or negative values fall
                    // back to the cache manager's own default lifetime.
                    if (param.CacheExpiration != null && param.CacheExpiration.Value > TimeSpan.Zero)
                    {
                        await _cacheManager.Add(param.CacheKey, response, param.CacheExpiration.Value)
                            .ConfigureAwait(false);
                    }
                    else
                    {
                        await _cacheManager.Add(param.CacheKey, response).ConfigureAwait(false);
                    }
                }
            }
        }
        catch (HttpRequestException ex)
        {
            // Certificate failures arrive as an HttpRequestException whose text holds one of these
            // markers; they become SslPublicHashValidationErrorException so callers can tell them
            // apart from other transport errors. Any other HttpRequestException is rethrown
            // unchanged.
            if (ex.ToString().Contains("CERTIFICATE_VERIFY_FAILED") || ex.ToString().Contains("CertificateUnknown"))
            {
                throw new SslPublicHashValidationErrorException();
            }

            throw;
        }

        return response;
    }

    /// <summary>
    /// Same cache, network, token and client steps as RequestAsync, but the body is returned as raw
    /// bytes and HttpRequestException is not translated.
    /// </summary>
    public async Task<byte[]> RequestBinaryAsync(HttpClientRequestParams param)
    {
        var responseData = Array.Empty<byte>();

        if (param.UseCache && await _cacheManager
                .IsCacheDataUsageAppropriate(param.CacheKey, param.CacheForceRefresh).ConfigureAwait(false))
        {
            responseData = await _cacheManager.Get<byte[]>(param.CacheKey).ConfigureAwait(false);
        }
        else
        {
            ValidateInternetConnection();
            var accessToken = string.Empty;
            if (param.IsAuthenticationRequired)
            {
                accessToken = await GetLoggedUserAccessToken().ConfigureAwait(false);
            }

            using (var httpClient = await CreateHttpClientAsync(accessToken, param.FeatureApplicationId).ConfigureAwait(false))
            {
                HttpResponseMessage httpResponse;
                if (param.RequestMethod.Method == HttpMethod.Get.Method)
                {
                    httpResponse = await httpClient.GetAsync(param.RequestUri).ConfigureAwait(false);
                }
                else if (param.RequestMethod.Method == HttpMethod.Post.Method)
                {
                    httpResponse = await httpClient.PostAsync(param.RequestUri, param.RequestBody)
                        .ConfigureAwait(false);
                }
                else
                {
                    throw new NotSupportedException("Method HTTP not supported: " + param.RequestMethod.Method);
                }

                using (httpResponse)
                {
                    await _httpService.ValidateResponseAsync(httpResponse).ConfigureAwait(false);

                    var mediaType = httpResponse.Content.Headers.ContentType?.MediaType;

                    // Bytes are read only when Content-Type is octet-stream, compared
                    // case-insensitively; any other or missing type leaves the empty array, which
                    // is returned without caching.
                    if (!string.IsNullOrWhiteSpace(mediaType) && mediaType.Equals(HttpConstants.MediaTypeOctetStream,
                            StringComparison.OrdinalIgnoreCase))
                    {
                        responseData = await httpResponse.Content.ReadAsByteArrayAsync().ConfigureAwait(false);
                    }

                    // Only a null CacheKey skips caching here, so an empty-string key still
                    // reaches the cache manager.
                    if (responseData == null || responseData.Length == 0 || param.CacheKey == null)
                    {
                        return responseData;
                    }

                    // Unlike RequestAsync, any non-null CacheExpiration, zero included, is passed
                    // through to the cache.
                    if (param.CacheExpiration == null)
                    {
                        await _cacheManager.Add(param.CacheKey, responseData).ConfigureAwait(false);
                    }
                    else
                    {
                        await _cacheManager
                            .Add(param.CacheKey, responseData, param.CacheExpiration.Value)
                            .ConfigureAwait(false);
                    }
                }
            }
        }

        return responseData;
    }

    /// <summary>
    /// A new handler and client are built for each request and handed to the caller, which disposes
    /// them.
    /// </summary>
    private async Task<HttpClient> CreateHttpClientAsync(string accessToken, int? featureApplicationId = null)
    {
        var httpClientHandler = new HttpClientHandler
        {
            ServerCertificateCustomValidationCallback = ValidatePublicKey
        };
        
        // With mock pinning enabled, the pin check is replaced: the certificate is accepted only
        // when the platform reported no SSL policy error.
        if (ConfigurationManager.Settings.UseServiceMockCertificatePinning)
        {
            httpClientHandler.ServerCertificateCustomValidationCallback =
            (requestMessage, certificate, chain, policyErrors) =>
                policyErrors == System.Net.Security.SslPolicyErrors.None;
        }
        var httpClient = new HttpClient(httpClientHandler)
        {
            Timeout = TimeSpan.FromSeconds(ConfigurationManager.Settings.ServicesRequestTimeout),
        };

        // Authorization is set only for a non-empty token, so unauthenticated requests carry none.
        if (!string.IsNullOrEmpty(accessToken))
        {
            httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue(
                HttpConstants.AuthenticationHeaderTokenName,
                accessToken);
        }

        // The feature application header is always sent, with an empty value when no id is given.
        httpClient.DefaultRequestHeaders.Add(HttpConstants.FeatureApplicationIdHeader,
            featureApplicationId?.ToString() ?? string.Empty);
        
        // TokenGenerateForMemberGuestAsync fetches the member again and reads its MemberId, so it
        // is only called after this non-null check.
        var currentMember = await _memberGuestManager.GetCurrentActiveMember();
        if (currentMember != null)
        {
            var token = await TokenGenerateForMemberGuestAsync();
            httpClient.DefaultRequestHeaders.Add("MemberGuestToken", new List<string> { token.token });
        }

        httpClient.DefaultRequestHeaders.Add(HttpConstants.LanguageHeaderName, GetCurrentLanguage());
        httpClient.DefaultRequestHeaders.Add(HttpConstants.TimeOffsetHeaderName, GetCurrentTimezone());
        httpClient.DefaultRequestHeaders.Add(HttpConstants.VersionHeaderName, _deviceManager.CurrentAppVersion);
        httpClient.DefaultRequestHeaders.Add(HttpConstants.OSHeaderName,
            _deviceManager.IsOnAndroid ? HttpConstants.AndroidValue : HttpConstants.IOSValue);
        httpClient.DefaultRequestHeaders.Add(HttpConstants.ApimSubscrptionKeyHeaderName,
            ConfigurationManager.Settings.ApimSubscriptionKey);
        httpClient.DefaultRequestHeaders.Add(HttpConstants.ApiKeyHeaderName,
            ConfigurationManager.Settings.WebApiKey);

        return httpClient;
    }

    /// <summary>
    /// TimeSpan.ToString gives the offset as hours, minutes and seconds, for example "-05:00:00"
    /// five hours behind UTC and "02:00:00" two hours ahead, with no plus sign.
    /// </summary>
    private static string GetCurrentTimezone()
    {
        var deviceTimezone = DateTimeOffset.Now.Offset;
        return deviceTimezone.ToString();
    }

    /// <summary>
    /// Builds a JWT with one MemberId claim and the configured audience, signed with HMAC-SHA256
    /// keyed by the ASCII bytes of the configured salt; only the token string is used by
    /// CreateHttpClientAsync.
    /// </summary>
    private async Task<TokenResponse> TokenGenerateForMemberGuestAsync()
    {
        var member = await _memberGuestManager.GetCurrentActiveMember();

        var claims = new[]
        {
            new Claim("MemberId", member.MemberId.ToString())
        };

        var tokenDescriptor = new SecurityTokenDescriptor
        {
            Subject = new ClaimsIdentity(claims),
            Audience = _audienceMemberGuestTokenGenerator,
            SigningCredentials = new SigningCredentials(
                new SymmetricSecurityKey(Encoding.ASCII.GetBytes(_memberGuestTokenSalt)),
                SecurityAlgorithms.HmacSha256),
        };

        var tokenHandler = new JwtSecurityTokenHandler();

        var jwtSecurityToken = tokenHandler.CreateJwtSecurityToken(tokenDescriptor);

        return new TokenResponse
        {
            token_type = "Bearer",
            token = tokenHandler.WriteToken(jwtSecurityToken)
        };
    }

    private static void ValidateInternetConnection()
    {
        // Unknown is treated like None, so an undetermined connectivity state also blocks the
        // request.
        if (Microsoft.Maui.Networking.Connectivity.Current.NetworkAccess == Microsoft.Maui.Networking.NetworkAccess.None ||
            Microsoft.Maui.Networking.Connectivity.Current.NetworkAccess ==
            Microsoft.Maui.Networking.NetworkAccess.Unknown)
        {
            throw new NoNetworkAccessException();
        }
    }

    /// <summary>
    /// Returns true only when the computed hash is one of the pinned values; a mismatch is reported
    /// to error tracking with that hash before the handshake is rejected.
    /// </summary>
    private static bool ValidatePublicKey(object sender, X509Certificate certificate, X509Chain chain,
        System.Net.Security.SslPolicyErrors sslPolicyErrors)
    {
        var publicKeyPinningHash = GetPublicKeyPinningHash(certificate);

        string[] certificatePinning =
        {
            "UjRb80v8AlkMFnKD9+di9UnpW5Slx7GoTj5egc6NNzM=",
            "oVadnVbjyxVaoBB3rS+kaI/ar3lYc1bdcD6PmlqBvro="
        };

        var certificatePinningResult = certificatePinning.Contains(publicKeyPinningHash);

        if (!certificatePinningResult)
        {
            ErrorTrackingHelper.TrackError(
                new CryptographicException($"[Certificate Pinning] - Invalid Server Certificate"), new {
                    TheClass = "RequestProvider",
                    TheMethod = "ValidatePublicKey",
                    ErrorHandled = "InvalidServerCertificate",
                    PublicKeyPinningHash = publicKeyPinningHash
                });
        }

        return certificatePinningResult;
    }

    private async Task<string> GetLoggedUserAccessToken()
    {
        return await _authenticationManager.GetLoggedUserAccessToken(false);
    }

    /// <summary>
    /// Returns the English code only when the current culture's two-letter name equals it; every
    /// other culture, a French device for example, gets the Spanish code.
    /// </summary>
    private static string GetCurrentLanguage()
    {
        return CultureInfo.CurrentCulture.TwoLetterISOLanguageName.Equals(AppSettingsConstants
            .EnglishTwoLetterIsoName)
            ? AppSettingsConstants.EnglishTwoLetterIsoName
            : AppSettingsConstants.SpanishTwoLetterIsoName;
    }

    /// <summary>
    /// The pin is the Base64 of the SHA-256 digest of the certificate's raw subject public key
    /// info, so it stays the same across certificate renewals that keep the same key.
    /// </summary>
    private static string GetPublicKeyPinningHash(X509Certificate x509Cert)
    {
        return Convert.ToBase64String(SHA256.HashData(CertificateHelper.GetSubjectPublicKeyInfoRaw(x509Cert)));
    }
}
