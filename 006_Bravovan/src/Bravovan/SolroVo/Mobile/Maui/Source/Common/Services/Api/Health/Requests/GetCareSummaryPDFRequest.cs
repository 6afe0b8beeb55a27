/*
 * Names the member whose care summary PDF is wanted.
 */
namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Health.Requests;

public class GetCareSummaryPDFRequest
{
    public string MemberId { get; set; }
}
