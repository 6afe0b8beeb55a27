/*
 * JSON body posted by GetDependentClaimsByCategory; nullable dates are written as null when left
 * unset.
 */
namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Claim.Requests;

public class ServicesFilterDependent
{
    public List<long> Categories { get; set; }
    public long CategoryId { get; set; }
    public DateTimeOffset? FromDate { get; set; }
    public DateTimeOffset? ToDate { get; set; }
}
