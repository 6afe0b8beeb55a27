/*
 * Names the member and the referral or consultation whose PDF is wanted.
 */
namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Health.Requests;

public class GetReferralsConsultationsPDFRequest
{
    public string MemberId { get; set; }

    public long ReferralConsultationId { get; set; }
}
