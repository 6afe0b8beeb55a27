namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Claim.ApiResources;

/// <summary>
/// Filter of the claims-by-category request.
/// </summary>
public class FilterService
{
    public string MemberId { get; set; }

    public DateTimeOffset? FromDate { get; set; }

    public DateTimeOffset? ToDate { get; set; }

    public List<int> Categories { get; set; } = [];
}
