/*
 * Service page that makes its view model the binding context, loads page data each time it
 * appears, and clears the list selection after every pick.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Services;

public partial class ServicePage : ContentPage
{
    private readonly ServiceViewModel _viewModel;

    public ServicePage(ServiceViewModel viewModel)
    {
        InitializeComponent();
        BindingContext = _viewModel = viewModel;
    }

    protected override async void OnAppearing()
    {
        base.OnAppearing();
        // OnAppearing returns to its caller at this await, so the page can show before
        // LoadPageData finishes.
        await _viewModel.LoadPageData();
    }

    /// <summary>
    /// Clearing the selection lets the same row be tapped again.
    /// </summary>
    private void OnSelectionChanged(object sender, SelectionChangedEventArgs e)
    {
        ((CollectionView)sender).SelectedItem = null;
    }
}
