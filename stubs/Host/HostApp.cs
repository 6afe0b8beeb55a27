// Stand-in for Android's part of the start: it creates MainApplication and MainActivity and runs
// their lifecycle on the UI thread, then gives MAUI the window that the phone's platform layer
// would (a window handler with the app's MauiContext and an animation ticker, and the Shell pages
// created as they are shown).
using Android.Runtime;
using Bravovan.SolroVo.Mobile.Maui;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui;
using Microsoft.Maui.Animations;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Dispatching;
using Microsoft.Maui.Handlers;

namespace Bravovan.Host;

public sealed class HostApp
{
    public static HostDispatcher Dispatcher { get; } = new();

    public required IServiceProvider Services { get; init; }
    public required Window Window { get; init; }
    public required MainActivity Activity { get; init; }

    public Shell Shell => (Shell)Window.Page!;

    /// <summary>The page on top: a pushed page, or the current Shell content.</summary>
    public Page CurrentPage => Shell.CurrentPage;

    /// <summary>
    /// Starts the app as a phone would. The data directory keeps preferences, secure storage and
    /// caches between starts; <paramref name="apiBaseUrl"/> points the app at stubs/Api.
    /// </summary>
    public static async Task<HostApp> StartAsync(string dataDirectory, string apiBaseUrl)
    {
        Environment.SetEnvironmentVariable("BRAVOVAN_API_BASE_URL", apiBaseUrl);
        Environment.SetEnvironmentVariable("BRAVOVAN_DATA_DIR", dataDirectory);
        Environment.SetEnvironmentVariable("BRAVOVAN_PAYMENTS_URL", new Uri(new Uri(apiBaseUrl), "/payments").ToString().TrimEnd('/'));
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
            host = new HostApp { Services = services, Window = window, Activity = activity };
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
            ((IWindow)window).Resumed();
            host.CreateCurrentContent();
            return Task.CompletedTask;
        });
        await host.SettleAsync();
        return host;
    }

    /// <summary>Creates the page of the Shell content being shown, as the platform does.</summary>
    public void CreateCurrentContent()
    {
        if (Shell.CurrentItem?.CurrentItem?.CurrentItem is IShellContentController content)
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

    public Task GoToAsync(string route) => UiAsync(() => Shell.GoToAsync(route));

    /// <summary>What the phone's platform layer adds to the app's services: the animation ticker.</summary>
    private sealed class PlatformServices(IServiceProvider services) : IServiceProvider
    {
        private readonly IAnimationManager _animations = new AnimationManager(new Ticker());

        public object? GetService(Type serviceType) =>
            serviceType == typeof(IAnimationManager) ? _animations : services.GetService(serviceType);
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
