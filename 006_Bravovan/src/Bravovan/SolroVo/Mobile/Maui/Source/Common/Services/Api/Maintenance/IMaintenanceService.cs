/*
 * Declares a single call, taking no arguments, that fetches the current maintenance information.
 */
using System.Threading.Tasks;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Maintenance.Responses;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Maintenance;

public interface IMaintenanceService
{
	Task<GetMaintenanceInfoResponse> GetMaintenanceInfo();
}
