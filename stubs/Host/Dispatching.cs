// Stand-in for the phone's UI thread: one thread runs dispatched work in order, as Android's main
// looper does; timers post their ticks to it.
using System.Collections.Concurrent;
using Microsoft.Maui.Dispatching;

namespace Bravovan.Host;

public sealed class HostDispatcher : IDispatcher, IDispatcherProvider
{
    private readonly BlockingCollection<Action> _queue = new();
    private readonly Thread _thread;
    private readonly HashSet<string> _reported = new();

    public HostDispatcher()
    {
        _thread = new Thread(() =>
        {
            SynchronizationContext.SetSynchronizationContext(new UiContext(this));
            foreach (var action in _queue.GetConsumingEnumerable())
            {
                try { action(); }
                catch (Exception ex)
                {
                    // Like the phone's log: each distinct failure is reported once.
                    if (_reported.Add(ex.GetBaseException().Message)) Console.Error.WriteLine($"[ui] {ex}");
                }
            }
        }) { IsBackground = true, Name = "ui" };
        _thread.Start();
    }

    public bool IsMainThread => Thread.CurrentThread == _thread;

    public bool IsDispatchRequired => !IsMainThread;

    public IDispatcher GetForCurrentThread() => this;

    public bool Dispatch(Action action)
    {
        _queue.Add(action);
        return true;
    }

    public bool DispatchDelayed(TimeSpan delay, Action action)
    {
        Task.Delay(delay).ContinueWith(_ => Dispatch(action));
        return true;
    }

    /// <summary>Runs work on the UI thread and waits for it, as a tap on the screen does.</summary>
    public Task RunAsync(Func<Task> work)
    {
        var done = new TaskCompletionSource(TaskCreationOptions.RunContinuationsAsynchronously);
        Dispatch(async () =>
        {
            try { await work(); done.SetResult(); }
            catch (Exception ex) { done.SetException(ex); }
        });
        return done.Task;
    }

    public IDispatcherTimer CreateTimer() => new HostTimer(this);

    private sealed class UiContext(HostDispatcher dispatcher) : SynchronizationContext
    {
        public override void Post(SendOrPostCallback d, object? state) => dispatcher.Dispatch(() => d(state));

        public override void Send(SendOrPostCallback d, object? state)
        {
            if (dispatcher.IsMainThread) d(state);
            else dispatcher.RunAsync(() => { d(state); return Task.CompletedTask; }).Wait();
        }

        public override SynchronizationContext CreateCopy() => this;
    }

    /// <summary>As Android's timer, the next tick is posted once this one has run on the UI thread, so a busy
    /// UI thread skips ticks instead of queueing them.</summary>
    private sealed class HostTimer(HostDispatcher dispatcher) : IDispatcherTimer
    {
        private Timer? _timer;
        public TimeSpan Interval { get; set; }
        public bool IsRepeating { get; set; } = true;
        public bool IsRunning => _timer != null;
        public event EventHandler? Tick;

        public void Start()
        {
            Stop();
            Timer? timer = null;
            timer = new Timer(_ => dispatcher.Dispatch(() =>
            {
                if (_timer != timer) return;
                if (!IsRepeating) Stop();
                Tick?.Invoke(this, EventArgs.Empty);
                if (_timer == timer) timer!.Change(Interval, Timeout.InfiniteTimeSpan);
            }));
            _timer = timer;
            timer.Change(Interval, Timeout.InfiniteTimeSpan);
        }

        public void Stop()
        {
            _timer?.Dispose();
            _timer = null;
        }
    }
}
