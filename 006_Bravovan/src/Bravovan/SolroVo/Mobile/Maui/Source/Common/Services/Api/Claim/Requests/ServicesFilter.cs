/*
 * Member, dependent flag, date range and paging for GetServicesAsync; internal setters mean only
 * this assembly fills it.
 */
namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Claim.Requests;

public class ServicesFilter
{
    public string MemberId { get; internal set; }

    public bool IsDependent { get; internal set; }

    public DateTime DateFrom { get; internal set; }

    public DateTime DateTo { get; internal set; }

    public int PageSize { get; internal set; }

    public int PageNumber { get; internal set; }
}
