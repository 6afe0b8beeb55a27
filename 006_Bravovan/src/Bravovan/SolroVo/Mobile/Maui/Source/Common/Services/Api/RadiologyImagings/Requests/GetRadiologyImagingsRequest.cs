/*
 * Member, date range and page values that RadiologyImagingsService sends as filters.* query
 * parameters.
 */
namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.RadiologyImagings.Requests;

public class GetRadiologyImagingsRequest
{
    public string MemberId { get; set; }

    public DateTimeOffset DateFrom { get; set; }

    public DateTimeOffset DateTo { get; set; }

    public int PageNumber { get; set; }

    public int PageSize { get; set; }
}
