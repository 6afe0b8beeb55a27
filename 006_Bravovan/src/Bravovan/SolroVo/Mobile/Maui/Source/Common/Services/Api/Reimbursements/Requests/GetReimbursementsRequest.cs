/*
 * Paging and filter values that ReimbursementsService.GetReimbursements turns into both the query
 * string and the cache key.
 */
namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Reimbursements.Requests;

/// <summary>
/// Filter of the reimbursements request (one page).
/// </summary>
public class GetReimbursementsRequest
{
    public string MemberId { get; set; }

    public string UserRoleId { get; set; }

    public bool IsLegalAge { get; set; }

    public DateTimeOffset DateFrom { get; set; }

    public DateTimeOffset DateTo { get; set; }

    /// <summary>
    /// When null or empty, no ServiceTypeIds parameter is sent.
    /// </summary>
    public List<int> ServiceTypeIds { get; set; }

    public int PageNumber { get; set; }

    public int PageSize { get; set; }

    public bool UseCache { get; set; }
}
