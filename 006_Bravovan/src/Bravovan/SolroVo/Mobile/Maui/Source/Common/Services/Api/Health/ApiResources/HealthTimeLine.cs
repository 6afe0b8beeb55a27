/*
 * One timeline event: an Id, a place title and description, and a text event classification.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Health.ApiResources;
	
public class HealthTimeLine
{
    public int Id { get; set; }
    public string PlaceTitle { get; set; }
    public string PlaceDescription { get; set; }
    public string EventClassification { get; set; }
}
