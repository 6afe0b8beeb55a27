// Stands in for MSAL's AuthenticationResult: the tokens issued for an account.
namespace Microsoft.Identity.Client;

public class AuthenticationResult
{
    internal AuthenticationResult(string accessToken, string idToken, IAccount account, DateTimeOffset expiresOn, IEnumerable<string> scopes)
    {
        AccessToken = accessToken;
        IdToken = idToken;
        Account = account;
        ExpiresOn = expiresOn;
        Scopes = scopes;
    }

    /// <summary>The bearer token for the web API (a JWT whose oid claim names the member).</summary>
    public string AccessToken { get; }

    public string IdToken { get; }

    public IAccount Account { get; }

    public DateTimeOffset ExpiresOn { get; }

    public IEnumerable<string> Scopes { get; }
}
