namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Models.MyPlan;

/// <summary>
/// Filter of the coordination of benefits request (one page).
/// </summary>
public class GetCoordinationOfBenefits
{
    public string MemberId { get; set; }

    public DateTime AsOfDate { get; set; }

    public int Lob { get; set; }

    public int PageNumber { get; set; }

    public int PageSize { get; set; }
}
