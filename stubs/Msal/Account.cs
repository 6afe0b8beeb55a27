// Stands in for MSAL's IAccount and AccountId: a signed-in account.
namespace Microsoft.Identity.Client;

public interface IAccount
{
    /// <summary>The name the person signed in with (here the member id).</summary>
    string Username { get; }

    AccountId HomeAccountId { get; }
}

public class AccountId
{
    public AccountId(string identifier) => Identifier = identifier;

    /// <summary>The account's id across the tenant.</summary>
    public string Identifier { get; }

    public override string ToString() => Identifier;
}

internal sealed class Account(string username) : IAccount
{
    public string Username { get; } = username;

    public AccountId HomeAccountId { get; } = new(username);
}
