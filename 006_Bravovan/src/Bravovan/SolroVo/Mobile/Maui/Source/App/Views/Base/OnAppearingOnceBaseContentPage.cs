namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Base;

/// <summary>
/// Base page whose <see cref="OnAppearingOnceAsync"/> runs only the first time the page appears.
/// </summary>
public class OnAppearingOnceBaseContentPage : ContentPage
{
    private bool _hasAppeared;

    protected override async void OnAppearing()
    {
        base.OnAppearing();

        if (_hasAppeared)
        {
            return;
        }

        _hasAppeared = true;
        await OnAppearingOnceAsync();
    }

    protected virtual Task OnAppearingOnceAsync() => Task.CompletedTask;
}
