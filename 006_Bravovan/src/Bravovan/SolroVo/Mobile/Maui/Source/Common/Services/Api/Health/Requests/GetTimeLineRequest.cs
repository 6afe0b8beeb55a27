/*
 * Asks for a member's health timeline one page at a time, using PageId and PageQuantity.
 */
namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Health.Requests;

public class GetTimeLineRequest
{
    public string MemberId { get; set; }

    public int PageId { get; set; }

    public int PageQuantity { get; set; }
}
