namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Claim.ApiResources;

/// <summary>
/// A category of claims (dental, hospital, doctor, pharmacy).
/// </summary>
public class ClaimCategory
{
    public int Id { get; set; }

    public string Name { get; set; }

    public bool ShowSeparator { get; set; } = true;
}
