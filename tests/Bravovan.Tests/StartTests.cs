using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Auth;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.OnboardingWizard;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Configuration;
using Xunit;

namespace Bravovan.Tests;

[Collection("app")]
public class StartTests(AppFixture app)
{
    [Fact]
    public async Task FirstStartShowsTheWizardThenSignInAndASecondStartGoesStraightToSignIn()
    {
        Assert.True(app.FirstPage == typeof(OnboardingWizardPage), $"{app.FirstPage} {app.FirstRoute}");

        await app.GoToAsync("//AuthPage");
        await app.GoToAsync("OnboardingWizardPage");
        var wizard = app.ViewModel<OnboardingWizardViewModel>();
        Assert.Equal(3, wizard.Cards!.Count);
        await app.Ui(() => { wizard.AdvanceCarouselCardsCommand.Execute(null); wizard.AdvanceCarouselCardsCommand.Execute(null); return Task.CompletedTask; });
        Assert.Equal(2, wizard.Position);
        await app.Ui(() => wizard.NavigateToUserOnboardingCommand.ExecuteAsync(null));
        app.Page<AuthPage>();

        await app.StartAsync();
        app.Page<AuthPage>();
    }

    [Theory]
    [InlineData("LoadingPage")]
    [InlineData("MaintenanceErrorPage")]
    [InlineData("ConnectivityErrorPage")]
    [InlineData("ServiceErrorPage")]
    public async Task SystemPagesOpenByTheirRoutes(string route)
    {
        await app.GoToAsync("//AuthPage");
        await app.GoToAsync(route.StartsWith("Loading") ? "//" + route : route);
        Assert.Contains(route, app.Host.CurrentPage.GetType().Name + app.Route);
    }

    [Fact]
    public void SettingsComeFromTheEmbeddedFileAndAMissingKeyReadsEmpty()
    {
        var settings = ConfigurationManager.Settings;
        Assert.Equal(21, settings.MemberLegalAge);
        Assert.False(settings.UseServiceMockUser);
        Assert.StartsWith(app.ApiBaseUrl, settings.WebApiBaseUrl);
        Assert.Equal(string.Empty, settings.GetValue("NoSuchSection:NoSuchKey"));
        Assert.Throws<FormatException>(() => int.Parse(settings.GetValue("NoSuchKey")));
    }
}
