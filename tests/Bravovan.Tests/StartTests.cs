/*
 * Checks the start sequence: a first start shows the onboarding wizard, going through its three
 * cards leads to sign-in, and a second start goes straight to sign-in.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Auth;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.OnboardingWizard;
using Xunit;

namespace Bravovan.Tests;

[Collection("app")]
public class StartTests(AppFixture app)
{
    [Fact]
    public async Task FirstStartShowsTheWizardThenSignInAndASecondStartGoesStraightToSignIn()
    {
        // The failure message shows the page type and route the fixture recorded at the first
        // start.
        Assert.True(app.FirstPage == typeof(OnboardingWizardPage), $"{app.FirstPage} {app.FirstRoute}");

        await app.GoToAsync("//AuthPage");
        await app.GoToAsync("OnboardingWizardPage");
        var wizard = app.ViewModel<OnboardingWizardViewModel>();
        Assert.Equal(3, wizard.Cards!.Count);
        // Two advances take the carousel from card 0 to card 2, the last of the three.
        await app.Ui(() => { wizard.AdvanceCarouselCardsCommand.Execute(null); wizard.AdvanceCarouselCardsCommand.Execute(null); return Task.CompletedTask; });
        Assert.Equal(2, wizard.Position);
        await app.Ui(() => wizard.NavigateToUserOnboardingCommand.ExecuteAsync(null));
        app.Page<AuthPage>();

        await app.StartAsync();
        app.Page<AuthPage>();
    }
}
