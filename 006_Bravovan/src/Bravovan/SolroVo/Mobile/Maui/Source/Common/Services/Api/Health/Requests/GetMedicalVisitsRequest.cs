namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Health.Requests;

/// <summary>
/// Asks for one page of a member's medical visits in a line of business.
/// </summary>
public class GetMedicalVisitsRequest
{
    public string MemberId { get; set; }

    public int Lob { get; set; }

    public int PageNumber { get; set; }

    public int PageSize { get; set; }
}
