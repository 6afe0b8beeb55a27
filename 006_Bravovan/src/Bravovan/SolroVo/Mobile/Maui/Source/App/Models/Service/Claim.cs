/*
 * A claim row of the services lists, carrying its services, totals and subclaims as plain settable
 * data.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Claim.ApiResources;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Models.Service;

/// <summary>
/// A claim (used service) as the services pages list it.
/// </summary>
public class Claim
{
    public string Id { get; set; }

    public string Name { get; set; }

    public string ProviderName { get; set; }

    public string SpecialtyName { get; set; }

    public bool HasSpecialty { get; set; }

    public string CategoryService { get; set; }

    public DateTime Date { get; set; }

    public List<ServiceSummary> Services { get; set; }

    public ClaimSummary Summary { get; set; }

    public List<Subclaim> Subclaims { get; set; }

    /// <summary>
    /// Starts true, so every row draws its separator until a list turns it off, for example on its
    /// last row.
    /// </summary>
    public bool ShowSeparator { get; set; } = true;
}
