namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Payments.Responses;

/// <summary>
/// Which finance functions the member may use.
/// </summary>
public class GetMemberAllowedFinanceResponse
{
    public bool Balance { get; set; }

    public bool History { get; set; }

    public bool Pay { get; set; }

    public int StatusCode { get; set; }
}
