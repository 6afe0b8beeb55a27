/*
 * Declares the lifecycle controls of a background status service: start, stop, pause and resume.
 */
namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Common.BackgroundServices;

public interface IMainApplicationStatusBackgroundService
{
	public void Start();

	public void Stop();

	public void Pause();

	public void Resume();
}
