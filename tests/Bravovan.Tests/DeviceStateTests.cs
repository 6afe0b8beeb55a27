/*
 * Drives the shared app instance through two conditions of the phone itself: a root marker found
 * at launch, and a network that drops and returns. Each test puts the device back as it found it,
 * so later tests in the "app" collection start normally.
 */
using Bravovan.Host;
using Bravovan.SolroVo.Mobile.Maui;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Common;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Payments;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.TextResource;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Views.AppRooted;
using Xunit;

namespace Bravovan.Tests;

/// <summary>The phone's own state: a rooted device, and a connection that drops.</summary>
[Collection("app")]
public sealed class DeviceStateTests(AppFixture app)
{
    /// <summary>
    /// Resolves a key through the app's registered text manager, so the assertions follow the app's
    /// current language and not fixed strings.
    /// </summary>
    private static string Text(string key) => ((TextResourceManager)MauiProgram.GetService<ITextResourceManager>())[key];

    [Fact]
    public async Task A_rooted_device_is_refused_when_the_app_starts()
    {
        // An empty system/xbin/su file under a folder inside the test's data directory;
        // BRAVOVAN_DEVICE_ROOT then points the launch at that folder.
        var root = Path.Combine(app.DataDirectory, "rooted");
        Directory.CreateDirectory(Path.Combine(root, "system", "xbin"));
        File.WriteAllText(Path.Combine(root, "system", "xbin", "su"), "");
        Environment.SetEnvironmentVariable("BRAVOVAN_DEVICE_ROOT", root);
        try
        {
            await app.StartAsync();
            await app.Host.SettleAsync();

            app.Page<AppSecurityRefusePage>();
            Assert.Contains(Text("App_RootedDevice_Title"), await app.Device.RenderAsync());
        }
        finally
        {
            // Cleared and relaunched in finally, so a failed assertion still leaves the next test
            // a normally started app.
            Environment.SetEnvironmentVariable("BRAVOVAN_DEVICE_ROOT", null);
            await app.StartAsync();
        }
    }

    [Fact]
    public async Task Without_a_connection_a_page_shows_the_connectivity_error_and_retry_returns_once_online()
    {
        await app.SignInAsync("100100");
        Essentials.SetOnline(false);
        try
        {
            await app.GoToAsync(RouteConstants.PaymentsSummaryPage);
            app.Page<ConnectivityErrorPage>();
        }
        finally { Essentials.SetOnline(true); }

        // Tapped only after going back online, so the retry reaches the payments page.
        await app.Device.TapAsync(Text("Common_ConnectivityError_ButtonText"));

        app.Page<PaymentsSummaryPage>();
        Assert.Contains("ACC100100", await app.Device.RenderAsync());
    }
}
