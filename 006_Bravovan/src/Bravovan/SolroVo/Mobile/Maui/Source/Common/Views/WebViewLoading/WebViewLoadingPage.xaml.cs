/*
 * Shows a holding page that, once visible, waits one second, asks the view model to open the given
 * URL in a browser, and pops itself without animation only if the browser opened. The view model
 * is one static instance resolved from the main page's services, so every page shares it and its
 * flag.
 */
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Views.WebViewLoading;

public partial class WebViewLoadingPage : ContentPage
{
    public WebViewLoadingPage(string url, BrowserLaunchMode launchMode = BrowserLaunchMode.SystemPreferred)
    {
        InitializeComponent();

        _launchMode = launchMode;
        _url = url;

        BindingContext = _viewModel;
    }

    private static readonly WebViewLoadingViewModel _viewModel = Application.Current.MainPage.Handler.MauiContext.Services.GetService<WebViewLoadingViewModel>();

    private BrowserLaunchMode _launchMode;
    private string _url = string.Empty;

    protected async override void OnAppearing()
    {
        base.OnAppearing();

        await Task.Delay(1000);

        await _viewModel.ShowWebViewAsync(_url, _launchMode);

        // If the browser did not open, the page stays on the stack.
        if (_viewModel.isBrowserOpened)
        {
            await Shell.Current.Navigation.PopAsync(false);
        }
    }
}
