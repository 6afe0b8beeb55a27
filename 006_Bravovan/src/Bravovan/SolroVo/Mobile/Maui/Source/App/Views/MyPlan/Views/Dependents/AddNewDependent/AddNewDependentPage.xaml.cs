/*
 * Code-behind for a form page: the constructor sets the field mask, makes the injected view model
 * the binding context and hands it the file control, text-change handlers ask the view model to
 * validate one field by its id, and appearing starts the view model's async initialisation.
 */
using System;
using Microsoft.Maui.Controls;
using System.Diagnostics.CodeAnalysis;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.MyPlan;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.MyPlan.Views.Dependents.AddNewDependent;
[SuppressMessage("Major Code Smell", "S6964:Style is never overridden", Justification = "<Pending>")]
public partial class AddNewDependentPage
{
    private readonly AddNewDependentPageViewModel _viewModel;

    public AddNewDependentPage(AddNewDependentPageViewModel viewModel)
    {
        InitializeComponent();

        SocialSecurityNumber.Mask = SocialSecurityMaskFormat;

        BindingContext = _viewModel = viewModel;

        _viewModel.FileControl = FileControl;
        // Any change in the file control is forwarded to the view model with a null argument.
        FileControl.OnFilesChanged = new Command(() => _viewModel.OnFilesChanged(null));
    }

    protected override async void OnAppearing()
    {
        // Initialisation is awaited before the base appearing logic runs.
        await _viewModel.InitializeAsync();
        base.OnAppearing();
    }

    private void FullNameText_Changed(object sender, EventArgs e)
    {
        _viewModel.ValidateForm(_viewModel.FullNameFieldId);
    }

    private void SecuritySocialText_Changed(object sender, EventArgs e)
    {
        _viewModel.ValidateForm(_viewModel.SocialSecurityId);
    }
}
