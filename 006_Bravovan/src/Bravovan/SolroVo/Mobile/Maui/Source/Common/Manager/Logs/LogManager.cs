/*
 * Collects ActionLog entries in an in-memory queue and sends them to ILogService, either on a
 * periodic timer or straight after SaveAndUpload. Log stamps each entry with the UTC time and the
 * stored user's role id, and Save only enqueues it. Upload takes the whole queue under a lock and
 * sends it in chunks. It matches the entries the service returns against the ones it sent, and
 * puts those back at the front with their attempt count raised. A semaphore keeps uploads from
 * overlapping, and the timer can be paused without being disposed.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Helpers;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Configuration;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Logs.Request;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Storage;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Log;
using static Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants.AppEnums;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Logs
{
    /// <summary>
    /// Queues the usage log and sends it to the log service in batches of LogsUploadBatchSize, every
    /// LogsSyncIntervalSeconds while the timer runs, or at once through SaveAndUpload. The service
    /// answers with the entries it did not store; those go back in the queue until an entry has
    /// failed LogsUploadAttempts times, then it is dropped.
    /// </summary>
    public class LogManager : ILogManager
    {
        private readonly ILogService _logService;
        private readonly IStorageManager _storageManager;
        /// <summary>
        /// Guards _pending, which callers of Save and the timer thread both touch.
        /// </summary>
        private readonly object _lock = new();
        private readonly List<PendingLog> _pending = new();
        /// <summary>
        /// A single-slot gate. WaitAsync(0) makes a second caller return at once instead of
        /// queueing behind the running upload.
        /// </summary>
        private readonly SemaphoreSlim _uploading = new(1, 1);
        private System.Threading.Timer _timer;
        private bool _isPaused;

        public LogManager(ILogService logService, IStorageManager storageManager)
        {
            _logService = logService;
            _storageManager = storageManager;
        }

        public async Task Log(LogAction action, object actionParameters = null)
        {
            // If the storage read fails, the action is still logged, only without a role id.
            long? userRoleId = null;
            try
            {
                userRoleId = (await _storageManager.GetCurrentUserInformationAsync())?.UserRoleId;
            }
            catch (Exception ex)
            {
                ErrorTrackingHelper.TrackError(ex);
            }

            await Save(new ActionLog
            {
                Action = action,
                LogType = action == LogAction.SignIn ? LogType.SignIn : LogType.General,
                ActionDate = DateTime.UtcNow,
                UserRoleId = userRoleId,
                ActionParameters = actionParameters
            });
        }

        public Task Save(ActionLog log)
        {
            lock (_lock)
            {
                _pending.Add(new PendingLog(log));
            }

            return Task.CompletedTask;
        }

        public async Task Upload()
        {
            // One upload at a time; a tick that finds one running leaves the queue to it.
            if (!await _uploading.WaitAsync(0))
            {
                return;
            }

            try
            {
                // Math.Max keeps a zero or negative setting away from Chunk, which throws for a
                // size below 1, and keeps every entry from being dropped after its first failure.
                var batchSize = Math.Max(1, ConfigurationManager.Settings.LogsUploadBatchSize);
                var attempts = Math.Max(1, ConfigurationManager.Settings.LogsUploadAttempts);

                List<PendingLog> batches;
                lock (_lock)
                {
                    // Copying and clearing under the lock lets Save keep adding while the batch is
                    // in flight. Entries added during the upload wait for the next one.
                    batches = new List<PendingLog>(_pending);
                    _pending.Clear();
                }

                var failed = new List<PendingLog>();
                foreach (var batch in batches.Chunk(batchSize))
                {
                    try
                    {
                        var notSaved = await _logService.SaveLogs(batch.Select(x => x.Log).ToList()) ?? new List<ActionLog>();
                        // A sent entry counts as failed if any returned entry has the same action,
                        // date and role id. One returned entry can therefore mark several
                        // identical sent entries in the chunk.
                        failed.AddRange(batch.Where(x => notSaved.Any(n => IsSame(n, x.Log))));
                    }
                    catch (Exception ex)
                    {
                        ErrorTrackingHelper.TrackError(ex, new { Logs = batch.Length });
                        // An exception from the call marks the whole chunk as failed.
                        failed.AddRange(batch);
                    }
                }

                // Attempts is raised on every failed entry before the check. With attempts 3, an
                // entry is retried after its first and second failures and dropped after its
                // third.
                var retry = failed.Where(x => ++x.Attempts < attempts).ToList();
                if (retry.Count > 0)
                {
                    lock (_lock)
                    {
                        // Retries go in at the front, ahead of entries logged during the upload,
                        // so older entries are sent first.
                        _pending.InsertRange(0, retry);
                    }
                }
            }
            finally
            {
                _uploading.Release();
            }
        }

        public async Task SaveAndUpload(LogAction action, object actionParameters = null)
        {
            await Log(action, actionParameters);
            await Upload();
        }

        public void StartTimer()
        {
            StopTimer();
            _isPaused = false;
            // A setting below one second is raised to one second, and the first tick comes one
            // interval after the start.
            var interval = TimeSpan.FromSeconds(Math.Max(1, ConfigurationManager.Settings.LogsSyncIntervalSeconds));
            _timer = new System.Threading.Timer(OnTick, null, interval, interval);
        }

        public void PauseTimer()
        {
            // Pausing only makes ticks return early; the timer keeps firing.
            _isPaused = true;
        }

        public void ResumeTimer()
        {
            // A resume after StopTimer, or before any start, creates a new timer.
            if (_timer == null)
            {
                StartTimer();
                return;
            }

            _isPaused = false;
        }

        public void StopTimer()
        {
            _timer?.Dispose();
            _timer = null;
        }

        /// <summary>
        /// async void, so exceptions from Upload are caught here and never leave the timer
        /// callback.
        /// </summary>
        private async void OnTick(object state)
        {
            if (_isPaused)
            {
                return;
            }

            try
            {
                await Upload();
            }
            catch (Exception ex)
            {
                ErrorTrackingHelper.TrackError(ex);
            }
        }

        private static bool IsSame(ActionLog returned, ActionLog sent) =>
            returned.Action == sent.Action && returned.ActionDate == sent.ActionDate && returned.UserRoleId == sent.UserRoleId;

        private sealed class PendingLog(ActionLog log)
        {
            public ActionLog Log { get; } = log;

            public int Attempts { get; set; }
        }
    }
}
