/*
 * Declares one call that returns the health timeline for a GetTimeLineRequest, using the request
 * and response types of the health service.
 */
using System.Threading.Tasks;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Health.Requests;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Health.Responses;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Timeline;

public interface ITimeLineService
{
	Task<HealthTimeLineResponse> GetHealthTimeLine(GetTimeLineRequest request);
}
