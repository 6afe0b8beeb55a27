/*
 * One member alert: description, tip, code text and a numeric master Id.
 */
namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Health.ApiResources;

public class MemberAlerts
{
	public string AlertDescription { get; set; }
	public string AlertTip { get; set; }
	public string AlertCode { get; set; }
	public long AlertMasterId { get; set; }
}
