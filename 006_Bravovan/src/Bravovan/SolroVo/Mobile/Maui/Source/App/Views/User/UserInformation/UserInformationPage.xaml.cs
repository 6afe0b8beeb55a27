/*
 * Shows user information through a view model that serves as the binding context and is
 * reinitialized each time the page appears.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.User.UserInformation;

public partial class UserInformationPage : ContentPage
{
	private readonly UserInformationViewModel _viewModel;

    public UserInformationPage(UserInformationViewModel viewModel)
	{
		InitializeComponent();

		BindingContext = _viewModel = viewModel;
	}

    protected override async void OnAppearing()
    {
        // Initialization is awaited first, so the base appearing logic runs only after it
        // completes.
        await _viewModel.InitializeAsync();
        base.OnAppearing();
    }

}
