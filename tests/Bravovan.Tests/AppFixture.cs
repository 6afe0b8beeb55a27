using System.Net;
using System.Net.Sockets;
using Bravovan.Host;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels;
using Bravovan.Stubs.Api;
using Microsoft.AspNetCore.Builder;
using Microsoft.Identity.Client;
using Microsoft.Maui.Controls;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Bravovan.Tests;

/// <summary>
/// The program as it starts: stubs/Api on a free local port, then the app through the host
/// (MainApplication, MainActivity, App's window and Shell). One app a test run, as on a phone.
/// </summary>
public sealed class AppFixture : IAsyncLifetime
{
    public WebApplication Api { get; private set; } = null!;
    public HostApp Host { get; private set; } = null!;
    public TouchScreen Device { get; private set; } = null!;
    public string DataDirectory { get; } = Path.Combine(Path.GetTempPath(), "bravovan-tests-" + Guid.NewGuid().ToString("N"));
    public string ApiBaseUrl { get; private set; } = "";

    /// <summary>The route and page shown when the app first started.</summary>
    public string FirstRoute { get; private set; } = "";
    public Type FirstPage { get; private set; } = null!;

    public async Task InitializeAsync()
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        var port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        var url = $"http://127.0.0.1:{port}";
        Api = await ApiHost.StartAsync(url);
        ApiBaseUrl = url + "/api/v1";
        await StartAsync();
        FirstRoute = Route;
        FirstPage = Host.CurrentPage.GetType();
    }

    /// <summary>Starts the app again on the same device data, as a second launch.</summary>
    public async Task StartAsync()
    {
        Host = await HostApp.StartAsync(DataDirectory, ApiBaseUrl);
        Device = new TouchScreen(Host);
    }

    public string Route => Host.Shell.CurrentState?.Location?.ToString() ?? "";

    public T Page<T>() where T : Page => Assert.IsType<T>(Host.CurrentPage);

    public T ViewModel<T>() => Assert.IsAssignableFrom<T>(Host.CurrentPage.BindingContext);

    /// <summary>Signs in from the sign-in page as the member, answering the sign-in prompt.</summary>
    public async Task SignInAsync(string memberId)
    {
        PublicClientApplication.InteractivePrompt = _ => Task.FromResult(memberId);
        await GoToAsync("//AuthPage");
        await Ui(() => ViewModel<AuthPageViewModel>().SignInUserCommand.ExecuteAsync(null));
    }

    /// <summary>Runs a step on the app's UI thread, as a tap does, then lets the app settle.</summary>
    public async Task Ui(Func<Task> step)
    {
        await Host.UiAsync(step);
        await Host.SettleAsync();
    }

    public async Task GoToAsync(string route)
    {
        await Host.GoToAsync(route);
        await Host.SettleAsync();
    }

    public async Task DisposeAsync()
    {
        await Api.StopAsync();
        try { Directory.Delete(DataDirectory, true); } catch (IOException) { }
    }
}

[CollectionDefinition("app")]
public sealed class AppCollection : ICollectionFixture<AppFixture>;
