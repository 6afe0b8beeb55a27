using Microsoft.Maui.Storage;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Helpers;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Configuration;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Common.BackgroundServices;

/// <summary>
/// Reloads the user's main applications (and the tab bar texts) every
/// MainApplicationsReloadExpirationInMinutes while the user is in the app. Pause stops the ticks while
/// the app sleeps; Resume reloads at once when the interval ran out meanwhile.
/// </summary>
public class MainApplicationStatusBackgroundService : IMainApplicationStatusBackgroundService
{
	private readonly object _lock = new();
	private System.Threading.Timer _timer;
	private bool _isStarted;
	private int _reloading;

	private static TimeSpan Interval =>
		TimeSpan.FromMinutes(Math.Max(1, ConfigurationManager.Settings.MainApplicationsReloadExpirationInMinutes));

	public void Start()
	{
		lock (_lock)
		{
			_isStarted = true;
			MainApplicationHelper.UpdateLastReloadTimestamp();
			Schedule(Interval);
		}
	}

	public void Stop()
	{
		lock (_lock)
		{
			_isStarted = false;
			Cancel();
		}
	}

	public void Pause()
	{
		lock (_lock)
		{
			Cancel();
		}
	}

	public void Resume()
	{
		lock (_lock)
		{
			if (!_isStarted)
			{
				return;
			}

			var lastReload = new DateTime(Preferences.Default.Get(CacheConstants.LastDateUserAppCheckInKey, 0L), DateTimeKind.Utc);
			var due = lastReload + Interval - DateTime.UtcNow;
			Schedule(due > TimeSpan.Zero ? due : TimeSpan.Zero);
		}
	}

	private void Schedule(TimeSpan dueTime)
	{
		Cancel();
		_timer = new System.Threading.Timer(OnTick, null, dueTime, Interval);
	}

	private void Cancel()
	{
		_timer?.Dispose();
		_timer = null;
	}

	private async void OnTick(object state)
	{
		// A slow reload is not started again by the next tick.
		if (Interlocked.Exchange(ref _reloading, 1) == 1)
		{
			return;
		}

		try
		{
			if (await MainApplicationHelper.ReloadMainApplications(updateTextTabBar: true))
			{
				MainApplicationHelper.UpdateLastReloadTimestamp();
			}
		}
		catch (Exception ex)
		{
			ErrorTrackingHelper.TrackError(ex);
		}
		finally
		{
			Interlocked.Exchange(ref _reloading, 0);
		}
	}
}
