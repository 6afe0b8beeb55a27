/*
 * Binds the page to its injected view model, pulls the content border upward with a negative top
 * margin when the border is 400 units tall or less, and on appearing sets theme status-bar colors,
 * turns off the iOS safe area and awaits view model initialization.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Helpers;
using Microsoft.Maui.Controls.PlatformConfiguration;
using Microsoft.Maui.Controls.PlatformConfiguration.iOSSpecific;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Auth;

public partial class AuthPage : ContentPage
{
    protected AuthPageViewModel ViewModel { get; set; }
    public AuthPage(AuthPageViewModel viewModel)
    {
        ViewModel = viewModel;
        BindingContext = ViewModel;
        InitializeComponent();

        // Re-runs the margin check on every border resize.
        borderContent.SizeChanged += OnContentBorder;
    }

    private void OnContentBorder(object sender, EventArgs e)
    {
        AdjustBorderHeight();
    }

    private void AdjustBorderHeight()
    {
        if (borderContent.Height > 400) { //If screen is large enough, default margin works great
            return;
        }

        var borderHeight = borderContent.Height;
        // Example: page height 700 and border 350 give 700-350-410 = -60, so the border moves up
        // 60; page height 900 gives 140, which is skipped.
        var margin = Height - borderHeight - 410; //negative margin so image bleeds up

        if (margin <= 0)
        {
            borderContent.Margin = new Thickness(0, margin, 0, 0);
        }

    }

    protected override async void OnAppearing()
    {
        base.OnAppearing();
        StatusBarHelper.SetColorForTheme("PrimaryColor", "ShellBackground_Dark");
        On<iOS>().SetUseSafeArea(false);

        await ViewModel.InitializeAsync();
    }

}
