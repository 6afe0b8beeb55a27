/*
 * Plain data for the member's plan: coverage start and end dates plus several identifier and
 * coverage strings as the API returns them, with no logic.
 */
namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Plan.ApiResources;

/// <summary>
/// General data of the member's plan.
/// </summary>
public class PlanGeneralDetails
{
    public DateTime EffectiveDate { get; set; }

    public DateTime TerminationDate { get; set; }

    public string GroupNumber { get; set; }

    public string BcbsCode { get; set; }

    public string RxGroup { get; set; }

    public string BinRcn { get; set; }

    public string Coverage { get; set; }
}
