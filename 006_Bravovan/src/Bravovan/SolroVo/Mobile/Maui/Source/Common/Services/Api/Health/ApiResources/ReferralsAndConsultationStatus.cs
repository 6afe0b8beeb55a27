/*
 * The status values run 1, 2 and 3 by implicit increment, so 0 has no name.
 */
namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Health.ApiResources;

public enum ReferralsAndConsultationStatus
{
	InProgress = 1,
	Responded,
	Expired
}
