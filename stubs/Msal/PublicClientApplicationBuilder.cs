// Stands in for MSAL's PublicClientApplicationBuilder: the app's client id and B2C authority.
namespace Microsoft.Identity.Client;

public sealed class PublicClientApplicationBuilder
{
    private readonly string clientId;
    private string authority;

    private PublicClientApplicationBuilder(string clientId) => this.clientId = clientId;

    public static PublicClientApplicationBuilder Create(string clientId) => new(clientId);

    /// <summary>The B2C user flow (policy) the app signs in with by default.</summary>
    public PublicClientApplicationBuilder WithB2CAuthority(string authorityUri)
    {
        authority = authorityUri;
        return this;
    }

    /// <summary>Where the sign-in page returns to; there is no page here.</summary>
    public PublicClientApplicationBuilder WithRedirectUri(string redirectUri) => this;

    /// <summary>The iOS keychain group shared by the apps that share sign-ins; no keychain here.</summary>
    public PublicClientApplicationBuilder WithIosKeychainSecurityGroup(string keychainSecurityGroup) => this;

    public IPublicClientApplication Build() => new PublicClientApplication(clientId, authority);
}
