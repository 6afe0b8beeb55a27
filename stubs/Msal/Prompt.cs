// Stands in for MSAL's Prompt: how the sign-in page treats an account already known to it.
namespace Microsoft.Identity.Client;

public readonly struct Prompt
{
    private readonly string name;

    private Prompt(string name) => this.name = name;

    /// <summary>The person picks an account or adds one.</summary>
    public static readonly Prompt SelectAccount = new("select_account");

    /// <summary>The person signs in again, even when already signed in.</summary>
    public static readonly Prompt ForceLogin = new("login");

    public override string ToString() => name;
}
