/*
 * One ambulatory procedure record: a date with offset, the requesting physician, the provider and
 * the service.
 */
namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Health.ApiResources;

public class OtherAmbulatoryProcedures
{
	public DateTimeOffset Date { get; set; }

	public string RequestingPhysician { get; set; }

	public string Provider { get; set; }

	public string Service { get; set; }
}
