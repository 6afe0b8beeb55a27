/*
 * One consultation or referral record: its Id, a date with offset, a status, the requesting and
 * responding provider and specialty names, and a separate Specialty text.
 */
namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Health.ApiResources;

public class ConsultationAndReferral
{
    public long Id { get; set; }

    public DateTimeOffset Date { get; set; }

    public ReferralsAndConsultationStatus Status { get; set; }

    public string RequestingProviderName { get; set; }

    public string RequestingSpecialtyName { get; set; }

    public string RespondByProviderName { get; set; }

    public string RespondBySpecialtyName { get; set; }

    public string Specialty { get; set; }
}
