/*
 * A claim as the claims API returns it: the provider, the date and category, the overall totals
 * and the per-service lines.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Claim.ApiResources;

/// <summary>
/// A claim as the claims API returns it.
/// </summary>
public class Claim
{
    public string Id { get; set; }

    public string ProviderName { get; set; }

    public string SpecialtyName { get; set; }

    public DateTime Date { get; set; }

    public ClaimCategory Category { get; set; }

    /// <summary>
    /// Summary holds the totals for the whole claim; Services lists each line.
    /// </summary>
    public ClaimSummary Summary { get; set; }

    public List<ServiceSummary> Services { get; set; }

    public AppEnums.ClaimSource Source { get; set; }
}
