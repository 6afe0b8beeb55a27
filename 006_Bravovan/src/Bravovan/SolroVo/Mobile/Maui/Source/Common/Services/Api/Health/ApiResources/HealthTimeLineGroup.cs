/*
 * Groups timeline events under one date, with flags a caller sets for the first and last group.
 */
namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Health.ApiResources;

public class HealthTimeLineGroup
{
	public DateTime Date { get; set; }
	public List<HealthTimeLine> HealthTimeLines { get; set; }
	public bool IsFirst { get; set; }
	public bool IsLast { get; set; }
}
