/*
 * Carries one pre-authorization as the API returns it: its status, detail and dates, the member,
 * the ordering and servicing providers and the Pcp, each with an NPI and names, and the lists of
 * service and diagnosis codes.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.PreAuthorization.ApiModels;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.PreAuthorization.ApiResources;

/// <summary>
/// A pre-authorization of services for the member.
/// </summary>
public class PreAuthorization
{
    public long Id { get; set; }

    public string EventId { get; set; }

    public PreAuthorizationStatuses Status { get; set; }

    public string StatusDetail { get; set; }

    public DateTimeOffset Requested { get; set; }

    public DateTimeOffset Determination { get; set; }

    public string MemberId { get; set; }

    public string MemberName { get; set; }

    public string MemberLastName { get; set; }

    public string OrderingProviderNpi { get; set; }

    public string OrderingProviderName { get; set; }

    public string OrderingProviderLastName { get; set; }

    public string ServicingProviderNpi { get; set; }

    public string ServicingProviderName { get; set; }

    public string ServicingProviderLastName { get; set; }

    public string PcpNpi { get; set; }

    public string PcpName { get; set; }

    public string PcpLastName { get; set; }

    /// <summary>
    /// Both code lists start as empty lists, so code reading a newly built instance can enumerate
    /// them without a null check.
    /// </summary>
    public List<PreAuthorizationCodeService> CodeServices { get; set; } = [];

    public List<PreAuthorizationCodeDiagnosis> CodeDiagnosis { get; set; } = [];
}
