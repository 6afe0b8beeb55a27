/*
 * Declares one call that sends a batch of action logs and gets a list of ActionLog back.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Logs.Request;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Log;

public interface ILogService
{
	Task<List<ActionLog>> SaveLogs(List<ActionLog> logs);
}
