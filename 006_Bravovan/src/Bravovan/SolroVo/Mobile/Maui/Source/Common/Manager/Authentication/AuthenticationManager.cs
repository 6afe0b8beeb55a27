/*
 * Runs interactive sign-up and sign-in, silent token retrieval and cached-account removal against
 * an Azure AD B2C tenant through one MSAL public client. All B2C settings are read once into
 * static fields, and the constructor builds the client with the sign-in authority; sign-up
 * overrides that authority per request. Interactive and silent flows both decode the returned
 * access token as a JWT and return its "oid" claim. They return an empty string when there is no
 * token, no account or any caught error. Failures go to ErrorTrackingHelper instead of being
 * thrown, except cancellation during account removal, which is rethrown after logging.
 */
using System;
using System.Collections.Generic;
using System.IdentityModel.Tokens.Jwt;
using System.Linq;
using System.Security.Claims;
using System.Threading.Tasks;
using Microsoft.Identity.Client;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Helpers;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Configuration;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.TextResource;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Authentication;

public class AuthenticationManager : IAuthenticationManager
{
    /// <summary>
    /// Matched ordinally, so a claim typed "OID" or "Oid" would not be found and the lookup would
    /// return an empty string.
    /// </summary>
    private const string ObjectIdKey = "oid";

    /// <summary>
    /// These static initializers run once, when the type is first used, so
    /// ConfigurationManager.Settings must be loaded before then; later changes to Settings are
    /// never seen here.
    /// </summary>
    private static readonly string _authenticationClientAuthoritySignUp =
        ConfigurationManager.Settings.AuthenticationClientAuthoritySignUp;

    private static readonly string _authenticationApplicationId =
        ConfigurationManager.Settings.AuthenticationClientApplicationId;

    private static readonly string _authenticationClientSecurityGroup =
        ConfigurationManager.Settings.AuthenticationClientIosKeyChainSecurityGroup;

    private static readonly string _authenticationClientScopeOpenId =
        ConfigurationManager.Settings.AuthenticationClientScopeOpenId;

    private static readonly string _authenticationClientAuthoritySignIn =
        ConfigurationManager.Settings.AuthenticationClientAuthoritySignIn;

    private static readonly string _authenticationClientRedirectUri =
        ConfigurationManager.Settings.AuthenticationClientRedirectUri;

    private static readonly string _authenticationClientScopeOfflineAccess =
        ConfigurationManager.Settings.AuthenticationClientScopeOfflineAccess;

    private static readonly string _authenticationClientScopeAccessAsUser =
        ConfigurationManager.Settings.AuthenticationClientScopeAccessAsUser;

    /// <summary>
    /// Static initializers run in textual order, so this array must stay below the three scope
    /// fields it reads; moved above them, it would hold nulls.
    /// </summary>
    private static readonly string[] _authenticationClientScopes =
    [
        _authenticationClientScopeOpenId,
        _authenticationClientScopeOfflineAccess,
        _authenticationClientScopeAccessAsUser
    ];

    private ITextResourceManager _textResourceManager;

    /// <summary>
    /// The one client owns the token cache that every method shares, so accounts cached by
    /// SignupAsync or SigninAsync are the ones GetAccounts, RemoveAccount and
    /// GetLoggedUserAccessToken work on.
    /// </summary>
    private readonly IPublicClientApplication _authenticationClient;

    public AuthenticationManager(ITextResourceManager textResourceManager)
    {
        _textResourceManager = textResourceManager;

        // The sign-in authority becomes the default for every request that does not name its own
        // authority; the keychain security group applies only on iOS.
        _authenticationClient = PublicClientApplicationBuilder
            .Create(_authenticationApplicationId)
            .WithB2CAuthority(_authenticationClientAuthoritySignIn)
            .WithRedirectUri(_authenticationClientRedirectUri)
            .WithIosKeychainSecurityGroup(_authenticationClientSecurityGroup)
            .Build();
    }

    /// <summary>
    /// Returns the new user's object id, or an empty string on cancellation, denial, any other
    /// error, or a token without an "oid" claim.
    /// </summary>
    public async Task<string> SignupAsync()
    {
        var userObjectId = string.Empty;
        try
        {
            // SelectAccount prompt, the "source" query parameter and the sign-up authority are
            // what set this flow apart from SigninAsync; the web view is embedded and parented to
            // the current Android activity.
            var result = await _authenticationClient
                .AcquireTokenInteractive(_authenticationClientScopes)
                .WithExtraQueryParameters(GetExtraQueryParameters(true))
                .WithPrompt(Prompt.SelectAccount)
                .WithUseEmbeddedWebView(true)
                .WithParentActivityOrWindow(Microsoft.Maui.ApplicationModel.Platform.CurrentActivity)
                .WithB2CAuthority(_authenticationClientAuthoritySignUp)
                .ExecuteAsync()
                .ConfigureAwait(false);

            if (!string.IsNullOrWhiteSpace(result?.AccessToken))
                userObjectId = GetObjectIdFromAccessToken(result.AccessToken);
        }
        catch (MsalUiRequiredException ex) when (ex.ErrorCode == "authentication_canceled")
        {
            // Cancellations are logged as info, not errors; each catch filters on ErrorCode, so an
            // MSAL exception with another code falls through to the general catch below.
            ErrorTrackingHelper.TrackInfo(ex, new { Category = "UiRequired", Status = "Canceled" });
        }
        catch (MsalServiceException ex) when (ex.ErrorCode == "authentication_canceled")
        {
            ErrorTrackingHelper.TrackInfo(ex, new { Category = "Service", Status = "Canceled" });
        }
        catch (MsalClientException ex) when (ex.ErrorCode == "authentication_canceled")
        {
            ErrorTrackingHelper.TrackInfo(ex, new { Category = "Client", Status = "Canceled" });
        }
        catch (MsalServiceException ex) when (ex.ErrorCode == "access_denied")
        {
            ErrorTrackingHelper.TrackError(ex, new { Reason = "AccessDenied" });
        }
        catch (MsalClientException ex) when (ex.ErrorCode == "access_denied")
        {
            ErrorTrackingHelper.TrackError(ex, new { Reason = "AccessDenied" });
        }
        catch (Exception ex)
        {
            // Everything else is logged and swallowed, so the caller gets an empty string and
            // cannot tell a failure from a cancellation.
            ErrorTrackingHelper.TrackError(ex, new { Reason = "Unhandled" });
        }

        return userObjectId;
    }

    /// <summary>
    /// Same flow as SignupAsync, but ForceLogin always shows the credential page, no "source"
    /// parameter is sent, and the builder's sign-in authority is used.
    /// </summary>
    public async Task<string> SigninAsync()
    {
        var userObjectId = string.Empty;
        try
        {
            var result = await _authenticationClient
                .AcquireTokenInteractive(_authenticationClientScopes)
                .WithExtraQueryParameters(GetExtraQueryParameters())
                .WithPrompt(Prompt.ForceLogin)
                .WithUseEmbeddedWebView(true)
                .WithParentActivityOrWindow(Microsoft.Maui.ApplicationModel.Platform.CurrentActivity)
                .ExecuteAsync()
                .ConfigureAwait(false);

            if (!string.IsNullOrWhiteSpace(result?.AccessToken))
                userObjectId = GetObjectIdFromAccessToken(result.AccessToken);
        }
        catch (MsalUiRequiredException ex) when (ex.ErrorCode == "authentication_canceled")
        {
            ErrorTrackingHelper.TrackInfo(ex, new { Category = "UiRequired", Status = "Canceled" });
        }
        catch (MsalServiceException ex) when (ex.ErrorCode == "authentication_canceled")
        {
            ErrorTrackingHelper.TrackInfo(ex, new { Category = "Service", Status = "Canceled" });
        }
        catch (MsalClientException ex) when (ex.ErrorCode == "authentication_canceled")
        {
            ErrorTrackingHelper.TrackInfo(ex, new { Category = "Client", Status = "Canceled" });
        }
        catch (MsalServiceException ex) when (ex.ErrorCode == "access_denied")
        {
            ErrorTrackingHelper.TrackError(ex, new { Reason = "AccessDenied" });
        }
        catch (MsalClientException ex) when (ex.ErrorCode == "access_denied")
        {
            ErrorTrackingHelper.TrackError(ex, new { Reason = "AccessDenied" });
        }
        catch (Exception ex)
        {
            ErrorTrackingHelper.TrackError(ex, new { Reason = "Unhandled" });
        }

        return userObjectId;
    }

    public async Task<IEnumerable<IAccount>> GetAccounts()
    {
        try
        {
            // Any exception yields an empty sequence and is not tracked.
            return await _authenticationClient.GetAccountsAsync().ConfigureAwait(false);
        }
        catch
        {
            return Array.Empty<IAccount>();
        }
    }

    public async Task RemoveAccount(IEnumerable<IAccount> accounts)
    {
        // Only the first account is removed; a null or empty sequence does nothing.
        var account = accounts?.FirstOrDefault();
        if (account == null)
            return;

        try
        {
            await _authenticationClient.RemoveAsync(account).ConfigureAwait(false);
        }
        catch (MsalClientException ex)
        {
            ErrorTrackingHelper.TrackError(ex, new { ErrorUser = SafeAccountId(account) });
        }
        catch (MsalServiceException ex)
        {
            ErrorTrackingHelper.TrackError(ex, new { ErrorUser = SafeAccountId(account) });
        }
        catch (OperationCanceledException ex)
        {
            ErrorTrackingHelper.TrackError(ex, new { ErrorUser = SafeAccountId(account) });
            // Cancellation is rethrown so the caller sees it; every other failure is only logged.
            throw;
        }
        catch (Exception anyEx)
        {
            ErrorTrackingHelper.TrackError(anyEx, new { ErrorUser = SafeAccountId(account) });
        }
    }

    public async Task RemoveAllAccounts(IEnumerable<IAccount> accounts)
    {
        if (accounts == null)
            return;

        // Null entries are dropped and the list is built once, so the source sequence is
        // enumerated a single time.
        var accountList = accounts.Where(a => a != null).ToList();
        if (accountList.Count == 0)
            return;

        // Accounts are removed one at a time; a failure on one does not stop the rest, but a
        // cancellation ends the loop and skips the remaining accounts.
        foreach (var account in accountList)
        {
            try
            {
                await _authenticationClient.RemoveAsync(account).ConfigureAwait(false);
            }
            catch (OperationCanceledException ex)
            {
                ErrorTrackingHelper.TrackError(ex, new { ErrorUser = SafeAccountId(account) });
                throw;
            }
            catch (Exception anyEx)
            {
                ErrorTrackingHelper.TrackError(anyEx, new { ErrorUser = SafeAccountId(account) });
            }
        }
    }

    public async Task<string> GetLoggedUserAccessToken(bool withDelay = false)
    {
        var accessToken = string.Empty;

        try
        {
            // With withDelay set, the call waits 2000 ms before reading the cache.
            if (withDelay)
                await Task.Delay(2 * 1000).ConfigureAwait(false);

            // Only the first cached account is used; with none cached, the empty token is returned
            // without a network call.
            var account = (await _authenticationClient.GetAccountsAsync().ConfigureAwait(false))
                .FirstOrDefault();
            if (account == null)
                return accessToken;

            // Silent acquisition asks for the same three scopes used at sign-in; when MSAL needs
            // user interaction it throws MsalUiRequiredException, which is logged below as info.
            var result = await _authenticationClient
                .AcquireTokenSilent(_authenticationClientScopes, account)
                .ExecuteAsync()
                .ConfigureAwait(false);

            accessToken = result?.AccessToken ?? string.Empty;
        }
        catch (MsalUiRequiredException ex)
        {
            ErrorTrackingHelper.TrackInfo(ex, new { Reason = "UiRequired" });
        }
        catch (MsalServiceException ex)
        {
            ErrorTrackingHelper.TrackError(ex);
        }
        catch (MsalClientException ex)
        {
            ErrorTrackingHelper.TrackError(ex);
        }
        catch (Exception ex)
        {
            ErrorTrackingHelper.TrackError(ex);
        }

        return accessToken;
    }

    public async Task<string> GetLoggedUserObjectId()
    {
        var accessToken = string.Empty;
        try
        {
            // GetLoggedUserAccessToken already catches its own exceptions, so this catch only
            // covers anything that still escapes.
            accessToken = await GetLoggedUserAccessToken().ConfigureAwait(false);
        }
        catch (Exception ex)
        {
            ErrorTrackingHelper.TrackError(ex);
        }

        // An empty token, from no account, an error or interaction being required, skips JWT
        // parsing.
        if (string.IsNullOrWhiteSpace(accessToken))
            return string.Empty;

        try
        {
            return GetObjectIdFromAccessToken(accessToken);
        }
        catch (Exception ex)
        {
            ErrorTrackingHelper.TrackError(ex);
            return string.Empty;
        }
    }

    private static string GetObjectIdFromAccessToken(string accessToken)
    {
        if (string.IsNullOrWhiteSpace(accessToken))
            return string.Empty;

        try
        {
            // ReadJwtToken only parses the token and does not check its signature or expiry.
            // Malformed input throws ArgumentException, which is handled here; other exception
            // types reach the callers' general catches.
            var jwt = new JwtSecurityTokenHandler().ReadJwtToken(accessToken);
            if (jwt == null)
                return string.Empty;

            return jwt.Claims.FirstOrDefault(x =>
                       string.Equals(x.Type, ObjectIdKey, StringComparison.Ordinal))?.Value ??
                   string.Empty;
        }
        catch (ArgumentException ex)
        {
            ErrorTrackingHelper.TrackError(ex, new { Reason = "Invalid token format" });
            return string.Empty;
        }
    }

    private Dictionary<string, string> GetExtraQueryParameters(bool isSignUp = false)
    {
        var queryParameters = new Dictionary<string, string>();

        // Any culture whose two-letter name is not the English one maps to SpanishCulture; for
        // example, French gets the Spanish locale.
        var currentLanguageTwoLetterIsoLanguageName = _textResourceManager
            .GetCulture()
            .TwoLetterISOLanguageName
            .Equals(AppSettingsConstants.EnglishTwoLetterIsoName, StringComparison.InvariantCultureIgnoreCase)
            ? AppSettingsConstants.EnglishCulture
            : AppSettingsConstants.SpanishCulture;

        // ui_locales is the OpenID Connect parameter that sets the language of the hosted sign-in
        // pages.
        queryParameters["ui_locales"] = currentLanguageTwoLetterIsoLanguageName;

        if (isSignUp)
        {
            // Read from Settings on each call, unlike the static fields above.
            queryParameters["source"] = ConfigurationManager.Settings.AuthenticationClientMobileSourceName;
        }

        return queryParameters;
    }

    private static string SafeAccountId(IAccount account)
    {
        // Used only in tracking payloads; it falls back from Username to the home account
        // identifier, then to "unknown", so logging never throws on a null account.
        return account?.Username ?? account?.HomeAccountId?.Identifier ?? "unknown";
    }
}
