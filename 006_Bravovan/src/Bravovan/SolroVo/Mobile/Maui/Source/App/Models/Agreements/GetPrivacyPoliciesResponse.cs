namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Models.Agreements;

/// <summary>
/// The privacy policies in force: their id and their HTML.
/// </summary>
public class GetPrivacyPoliciesResponse
{
    public long Id { get; set; }

    public string PrivacyPoliciesContent { get; set; }
}
