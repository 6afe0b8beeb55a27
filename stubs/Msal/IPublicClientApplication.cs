// Stands in for MSAL's IPublicClientApplication: token requests and the signed-in accounts.
namespace Microsoft.Identity.Client;

public interface IPublicClientApplication
{
    /// <summary>Asks the person to sign in (or sign up) for the given scopes.</summary>
    AcquireTokenInteractiveParameterBuilder AcquireTokenInteractive(IEnumerable<string> scopes);

    /// <summary>A token for an account already signed in, without asking the person.</summary>
    AcquireTokenSilentParameterBuilder AcquireTokenSilent(IEnumerable<string> scopes, IAccount account);

    Task<IEnumerable<IAccount>> GetAccountsAsync();

    /// <summary>Signs the account out: its tokens are forgotten.</summary>
    Task RemoveAsync(IAccount account);
}
