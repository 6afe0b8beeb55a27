/*
 * Asks for one page of a member's referrals and consultations in a line of business, between
 * DateFrom and DateTo.
 */
namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Health.Requests;

public class GetReferralsConsultationsRequest
{
    public string MemberId { get; set; }

    public int LobId { get; set; }

    public DateTimeOffset DateFrom { get; set; }

    public DateTimeOffset DateTo { get; set; }

    public int PageNumber { get; set; }

    public int PageSize { get; set; }
}
