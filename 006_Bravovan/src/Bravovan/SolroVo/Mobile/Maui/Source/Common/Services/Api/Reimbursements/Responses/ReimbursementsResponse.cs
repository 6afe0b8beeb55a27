/*
 * One page of reimbursement requests in Items, which starts empty, with the TotalItems count the
 * API reports.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Reimbursements.ApiResources;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Reimbursements.Responses;

public class ReimbursementsResponse
{
    public List<Reimbursement> Items { get; set; } = [];

    public int TotalItems { get; set; }
}
