/*
 * Implements ILogService with a SaveLogs that ignores the given logs and completes with a new
 * empty list, without sending any request.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Helpers;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Logs.Request;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Log;

public class LogServiceMock : ILogService
{
    public async Task<List<ActionLog>> SaveLogs(List<ActionLog> logs)
    {
        return await Task.FromResult(new List<ActionLog>());
    }
}
