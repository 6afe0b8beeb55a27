// Stands in for MSAL's PublicClientApplication with its token cache. Interactive sign-in and sign-up
// ask the person at the start for a member id through InteractivePrompt (the host reads it from a
// line of input; tests set it directly); no answer cancels. The tokens issued are unsigned JWTs whose
// oid claim is that member id. Signed-in accounts are kept in a file under the data folder
// (BRAVOVAN_DATA_DIR, else bravovan in the temp folder), so they stay signed in on the next start;
// a silent request for one of them issues a fresh token, as a refresh token would.
using System.IdentityModel.Tokens.Jwt;
using System.Security.Claims;
using System.Text.Json;

namespace Microsoft.Identity.Client;

public sealed class PublicClientApplication : IPublicClientApplication
{
    private static readonly TimeSpan TokenLifetime = TimeSpan.FromHours(1);
    private static readonly string[] SignInScopes = ["openid", "offline_access"];

    private readonly string clientId;
    private readonly string authority;
    private readonly string accountsFile;
    private readonly object gate = new();
    private readonly Dictionary<string, AuthenticationResult> tokens = new();

    internal PublicClientApplication(string clientId, string authority)
    {
        this.clientId = clientId;
        this.authority = authority;
        var dataDirectory = Environment.GetEnvironmentVariable("BRAVOVAN_DATA_DIR");
        if (string.IsNullOrEmpty(dataDirectory))
            dataDirectory = Path.Combine(Path.GetTempPath(), "bravovan");
        var name = string.Concat((clientId ?? "app").Select(c => char.IsLetterOrDigit(c) || c == '-' ? c : '_'));
        accountsFile = Path.Combine(dataDirectory, "msal", name + ".accounts.json");
    }

    /// <summary>
    /// The person at the start. Given the flow ("sign in" or "sign up"), returns the member id they
    /// sign in as, or null or empty to cancel.
    /// </summary>
    public static Func<string, Task<string>> InteractivePrompt { get; set; }

    public AcquireTokenInteractiveParameterBuilder AcquireTokenInteractive(IEnumerable<string> scopes) => new(this, scopes);

    public AcquireTokenSilentParameterBuilder AcquireTokenSilent(IEnumerable<string> scopes, IAccount account) => new(this, scopes, account);

    public Task<IEnumerable<IAccount>> GetAccountsAsync()
    {
        lock (gate)
            return Task.FromResult<IEnumerable<IAccount>>(LoadAccounts().Select(ToAccount).ToList());
    }

    public Task RemoveAsync(IAccount account)
    {
        ArgumentNullException.ThrowIfNull(account);
        lock (gate)
        {
            var accounts = LoadAccounts();
            if (accounts.Remove(account.Username))
                SaveAccounts(accounts);
            tokens.Remove(account.Username);
        }

        return Task.CompletedTask;
    }

    // requestAuthority is the request's own B2C user flow (null when it has none): a flow other than
    // the app's own is its sign-up flow.
    internal async Task<AuthenticationResult> AcquireInteractiveAsync(string[] scopes, string requestAuthority, CancellationToken cancellationToken)
    {
        var prompt = InteractivePrompt
            ?? throw new MsalClientException("authentication_ui_failed", "No one can be asked to sign in: PublicClientApplication.InteractivePrompt is not set.");
        var signUp = requestAuthority != null && requestAuthority != authority;

        var memberId = (await prompt(signUp ? "sign up" : "sign in").ConfigureAwait(false))?.Trim();
        cancellationToken.ThrowIfCancellationRequested();
        if (string.IsNullOrEmpty(memberId))
            throw new MsalClientException("authentication_canceled", "User canceled authentication.");

        lock (gate)
        {
            var accounts = LoadAccounts();
            accounts.Remove(memberId);
            accounts.Insert(0, memberId);
            SaveAccounts(accounts);
            return Issue(memberId, scopes, requestAuthority ?? authority);
        }
    }

    internal Task<AuthenticationResult> AcquireSilentAsync(string[] scopes, IAccount account, CancellationToken cancellationToken)
    {
        cancellationToken.ThrowIfCancellationRequested();
        if (account == null)
            throw new MsalUiRequiredException("user_null", "No account was given to sign in silently.");

        lock (gate)
        {
            if (!LoadAccounts().Contains(account.Username))
                throw new MsalUiRequiredException("no_tokens_found", "The account is not signed in.");

            if (tokens.TryGetValue(account.Username, out var cached)
                && cached.ExpiresOn > DateTimeOffset.UtcNow.AddMinutes(5)
                && scopes.All(cached.Scopes.Contains))
            {
                return Task.FromResult(cached);
            }

            return Task.FromResult(Issue(account.Username, scopes, authority));
        }
    }

    private AuthenticationResult Issue(string memberId, string[] scopes, string issuer)
    {
        var now = DateTime.UtcNow;
        var expires = now + TokenLifetime;
        var identity = new[] { new Claim("oid", memberId), new Claim("sub", memberId) };
        var apiScopes = scopes.Where(s => !string.IsNullOrEmpty(s) && !SignInScopes.Contains(s))
            .Select(s => s[(s.LastIndexOf('/') + 1)..]);
        var handler = new JwtSecurityTokenHandler();

        var accessToken = handler.WriteToken(new JwtSecurityToken(issuer, clientId,
            identity.Append(new Claim("scp", string.Join(' ', apiScopes))), now, expires));
        var idToken = handler.WriteToken(new JwtSecurityToken(issuer, clientId, identity, now, expires));

        var result = new AuthenticationResult(accessToken, idToken, ToAccount(memberId), expires, scopes);
        tokens[memberId] = result;
        return result;
    }

    private static IAccount ToAccount(string memberId) => new Account(memberId);

    private List<string> LoadAccounts() =>
        File.Exists(accountsFile) ? JsonSerializer.Deserialize<List<string>>(File.ReadAllText(accountsFile)) ?? [] : [];

    private void SaveAccounts(List<string> accounts)
    {
        Directory.CreateDirectory(Path.GetDirectoryName(accountsFile)!);
        File.WriteAllText(accountsFile, JsonSerializer.Serialize(accounts));
    }
}
