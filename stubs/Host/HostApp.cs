// Stand-in for Android's part of the start: it creates MainApplication and MainActivity and runs
// their lifecycle on the UI thread, then gives MAUI the window that the phone's platform layer
// would (a window handler with the app's MauiContext and an animation ticker, the web view engine
// for its web views, and the Shell pages created as they are shown); the member may leave the app
// and come back (sleep, wake).
using Android.Runtime;
using Bravovan.SolroVo.Mobile.Maui;
using Bravovan.Stubs.WebView;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui;
using Microsoft.Maui.Animations;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Internals;
using Microsoft.Maui.Dispatching;
using Microsoft.Maui.Handlers;

namespace Bravovan.Host;

public sealed class HostApp
{
    public static HostDispatcher Dispatcher { get; } = new();

    public required IServiceProvider Services { get; init; }
    public required Window Window { get; init; }
    public required MainActivity Activity { get; init; }

    /// <summary>The app's Shell, also while another page replaces it in the window.</summary>
    public Shell Shell => Window.Page as Shell ?? _shell;
    private Shell _shell = null!;

    /// <summary>The page on top: a pushed page, the current Shell content, or a page that replaced the Shell.</summary>
    public Page CurrentPage => Window.Page is Shell shell ? shell.CurrentPage : Window.Page!;

    /// <summary>
    /// Starts the app as a phone would. The data directory keeps preferences, secure storage and
    /// caches between starts; <paramref name="apiBaseUrl"/> points the app at stubs/Api.
    /// </summary>
    public static async Task<HostApp> StartAsync(string dataDirectory, string apiBaseUrl)
    {
        Environment.SetEnvironmentVariable("BRAVOVAN_API_BASE_URL", apiBaseUrl);
        Environment.SetEnvironmentVariable("BRAVOVAN_DATA_DIR", dataDirectory);
        Environment.SetEnvironmentVariable("BRAVOVAN_PAYMENTS_URL", new Uri(new Uri(apiBaseUrl), "/payments").ToString().TrimEnd('/'));
        Environment.SetEnvironmentVariable("BRAVOVAN_SITES_URL", new Uri(new Uri(apiBaseUrl), "/sites").ToString());
        DispatcherProvider.SetCurrent(Dispatcher);
        Essentials.Install(dataDirectory, Dispatcher);

        HostApp host = null!;
        await Dispatcher.RunAsync(() =>
        {
            var application = new MainApplication(IntPtr.Zero, JniHandleOwnership.DoNotTransfer);
            application.OnCreate();
            var services = application.Services;

            var activity = new MainActivity();
            activity.PerformCreate(null!);

            var window = (Window)services.GetRequiredService<IApplication>().CreateWindow(null);
            var context = new MauiContext(new PlatformServices(services));
            var handler = new StandInHandler();
            handler.SetMauiContext(context);
            window.Handler = handler;
            // The application carries the app's context too: animations of views not (yet) on a page find it there.
            var applicationHandler = new StandInHandler();
            applicationHandler.SetMauiContext(context);
            ((Application)services.GetRequiredService<IApplication>()).Handler = applicationHandler;
            host = new HostApp { Services = services, Window = window, Activity = activity, _shell = (Shell)window.Page! };
            WebViewStandIn.Attach(window);
            host.Shell.Navigated += (_, _) => host.CreateCurrentContent();
            host.Shell.PropertyChanged += (_, e) =>
            {
                if (e.PropertyName == nameof(Shell.CurrentItem)) host.CreateCurrentContent();
            };

            ((IWindow)window).Created();
            // The platform shows the window's page: it gets its handler, and the Shell starts navigation.
            var pageHandler = new StandInViewHandler();
            pageHandler.SetMauiContext(context);
            window.Page!.Handler = pageHandler;
            activity.PerformStart();
            ((IWindow)window).Activated();
            activity.PerformResume();
            host.CreateCurrentContent();
            return Task.CompletedTask;
        });
        await host.SettleAsync();
        return host;
    }

    /// <summary>Creates the page of the Shell content being shown, as the platform does.</summary>
    public void CreateCurrentContent()
    {
        if (Window.Page is Shell shell && shell.CurrentItem?.CurrentItem?.CurrentItem is IShellContentController content)
        {
            content.GetOrCreateContent();
        }
    }

    /// <summary>Lets the app's pending work (navigation, service calls) finish.</summary>
    public async Task SettleAsync(int milliseconds = 300)
    {
        var location = string.Empty;
        for (var i = 0; i < 50; i++)
        {
            await Task.Delay(milliseconds / 3);
            var now = await OnUiAsync(() =>
            {
                CreateCurrentContent();
                return Shell.CurrentState?.Location?.ToString() + CurrentPage?.GetType().Name + Popups.Top()?.GetType().Name;
            });
            if (now == location && i > 2) break;
            location = now;
        }
        await Task.Delay(milliseconds);
    }

    /// <summary>Runs work on the UI thread, as the phone's touch and screen do.</summary>
    public Task UiAsync(Func<Task> work) => Dispatcher.RunAsync(work);

    public async Task<T> OnUiAsync<T>(Func<T> work)
    {
        T result = default!;
        await Dispatcher.RunAsync(() => { result = work(); return Task.CompletedTask; });
        return result;
    }

    /// <summary>Goes to a route. A route that names another tab of the tab bar (//MyPlan) switches to that tab as
    /// the phone's tab tap does: the tab bar proposes its section, and the Shell's Navigating sees that tab's location.</summary>
    public Task GoToAsync(string route) => UiAsync(() =>
    {
        if (Shell.CurrentItem is TabBar tabs && tabs.Items.FirstOrDefault(t => route == "//" + t.CurrentItem?.Route) is { } tab && tab != tabs.CurrentItem)
        {
            ((IShellItemController)tabs).ProposeSection(tab);
            return Task.CompletedTask;
        }
        return Shell.GoToAsync(route);
    });

    /// <summary>The member leaves the app (home key): Android pauses and stops the activity, MAUI puts the app to sleep.</summary>
    public Task SleepAsync() => UiAsync(() =>
    {
        Activity.PerformPause();
        ((IWindow)Window).Deactivated();
        ((IWindow)Window).Stopped();
        return Task.CompletedTask;
    });

    /// <summary>The member comes back: Android restarts and resumes the activity, MAUI resumes the app.</summary>
    public Task WakeAsync() => UiAsync(() =>
    {
        ((IWindow)Window).Resumed();
        Activity.PerformStart();
        Activity.PerformResume();
        ((IWindow)Window).Activated();
        return Task.CompletedTask;
    });

    /// <summary>What the phone's platform layer adds to the app's services: the animation ticker and the dialogs.</summary>
    private sealed class PlatformServices(IServiceProvider services) : IKeyedServiceProvider
    {
        private readonly IAnimationManager _animations = new AnimationManager(new UiTicker());

        public object? GetService(Type serviceType) =>
            serviceType == typeof(IAnimationManager) ? _animations : services.GetService(serviceType);

        public object? GetKeyedService(Type serviceType, object? serviceKey) => serviceKey switch
        {
            Dialogs.AlertKey => new Func<Page, AlertArguments, Task<bool>>(Dialogs.AlertAsync),
            Dialogs.ActionSheetKey => new Func<Page, ActionSheetArguments, Task<string>>(Dialogs.ActionSheetAsync),
            _ => (services as IKeyedServiceProvider)?.GetKeyedService(serviceType, serviceKey),
        };

        public object GetRequiredKeyedService(Type serviceType, object? serviceKey) =>
            GetKeyedService(serviceType, serviceKey) ?? throw new InvalidOperationException($"no {serviceType} for {serviceKey}");
    }

    /// <summary>The phone's frame clock: animation frames run on the UI thread, as Android's choreographer runs them.</summary>
    private sealed class UiTicker : ITicker
    {
        private readonly IDispatcherTimer _timer = Dispatcher.CreateTimer();

        public UiTicker()
        {
            _timer.Interval = TimeSpan.FromMilliseconds(1000.0 / MaxFps);
            _timer.Tick += (_, _) => Fire?.Invoke();
        }

        public bool IsRunning => _timer.IsRunning;
        public bool SystemEnabled => true;
        public int MaxFps { get; set; } = 60;
        public Action? Fire { get; set; }

        public void Start()
        {
            if (!_timer.IsRunning) _timer.Start();
        }

        public void Stop() => _timer.Stop();
    }

    private sealed class StandInHandler() : ElementHandler<IElement, object>(new PropertyMapper<IElement, StandInHandler>())
    {
        protected override object CreatePlatformElement() => new();
    }

    private sealed class StandInViewHandler() : ViewHandler<IView, object>(new PropertyMapper<IView, StandInViewHandler>())
    {
        protected override object CreatePlatformView() => new();
    }
}
