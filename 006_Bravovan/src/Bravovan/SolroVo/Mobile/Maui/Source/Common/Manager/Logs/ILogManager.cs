/*
 * Takes LogAction values with optional parameters or prebuilt ActionLog records, uploads them, and
 * runs a timer through start, pause, resume and stop calls, which are synchronous.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models;
using static Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants.AppEnums;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Logs.Request;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Logs
{
    public interface ILogManager
    {
        Task Log(LogAction action, object actionParameters = null);
        Task Save(ActionLog log);
        Task Upload();
        Task SaveAndUpload(LogAction action, object actionParameters = null);
        void StartTimer();
        void PauseTimer();
        void ResumeTimer();
        void StopTimer();
    }
}
