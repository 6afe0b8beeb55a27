/*
 * Hosts the profile picture screen: binds it to an injected view model, runs the view model's
 * initialization behind a loading dialog each time the page appears, and lets the button pop back
 * only when no picture save is running.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.User.ManageProfilePicture;

public partial class ManageProfilePicturePage : ContentPage
{
    #region Instance variables
    private readonly ManageProfilePictureViewModel _viewModel;
    #endregion

    #region Constructors
    public ManageProfilePicturePage(ManageProfilePictureViewModel viewModel) {
        InitializeComponent();

        BindingContext = _viewModel = viewModel;
    }
    #endregion

    #region Protected methods
    protected async override void OnAppearing() {
        base.OnAppearing();

        await _viewModel.DialogManager.ShowLoadingAsync();
        await _viewModel.InitializeAsync();
        // If InitializeAsync throws, this line is skipped and the loading dialog stays shown.
        await _viewModel.DialogManager.HideDialogsAsync();
    }
    #endregion

    #region UI Events
    void Button_OnClicked(object sender, EventArgs e) {
        // A click during a save is ignored, so the page stays until IsSavingPicture is false.
        if (!_viewModel.IsSavingPicture) {
            Navigation.PopAsync();
        }
    }
    #endregion
}
