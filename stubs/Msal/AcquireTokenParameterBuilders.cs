// Stands in for MSAL's AcquireTokenInteractiveParameterBuilder and AcquireTokenSilentParameterBuilder:
// the options of one token request, run by ExecuteAsync.
namespace Microsoft.Identity.Client;

public sealed class AcquireTokenInteractiveParameterBuilder
{
    private readonly PublicClientApplication application;
    private readonly string[] scopes;
    private string authority;

    internal AcquireTokenInteractiveParameterBuilder(PublicClientApplication application, IEnumerable<string> scopes)
    {
        this.application = application;
        this.scopes = scopes?.ToArray() ?? [];
    }

    /// <summary>Query parameters for the sign-in page (language, source); there is no page here.</summary>
    public AcquireTokenInteractiveParameterBuilder WithExtraQueryParameters(Dictionary<string, string> extraQueryParameters) => this;

    /// <summary>Whether the sign-in page asks again or lets the person pick an account; the person is always asked here.</summary>
    public AcquireTokenInteractiveParameterBuilder WithPrompt(Prompt prompt) => this;

    /// <summary>Whether the sign-in page opens inside the app; there is no page here.</summary>
    public AcquireTokenInteractiveParameterBuilder WithUseEmbeddedWebView(bool useEmbeddedWebView) => this;

    /// <summary>The activity or window the sign-in page opens over; the person is asked at the start's prompt instead.</summary>
    public AcquireTokenInteractiveParameterBuilder WithParentActivityOrWindow(object parent) => this;

    /// <summary>Another B2C user flow for this request (the app's sign-up flow).</summary>
    public AcquireTokenInteractiveParameterBuilder WithB2CAuthority(string authorityUri)
    {
        authority = authorityUri ?? string.Empty;
        return this;
    }

    public Task<AuthenticationResult> ExecuteAsync(CancellationToken cancellationToken = default) =>
        application.AcquireInteractiveAsync(scopes, authority, cancellationToken);
}

public sealed class AcquireTokenSilentParameterBuilder
{
    private readonly PublicClientApplication application;
    private readonly string[] scopes;
    private readonly IAccount account;

    internal AcquireTokenSilentParameterBuilder(PublicClientApplication application, IEnumerable<string> scopes, IAccount account)
    {
        this.application = application;
        this.scopes = scopes?.ToArray() ?? [];
        this.account = account;
    }

    public Task<AuthenticationResult> ExecuteAsync(CancellationToken cancellationToken = default) =>
        application.AcquireSilentAsync(scopes, account, cancellationToken);
}
