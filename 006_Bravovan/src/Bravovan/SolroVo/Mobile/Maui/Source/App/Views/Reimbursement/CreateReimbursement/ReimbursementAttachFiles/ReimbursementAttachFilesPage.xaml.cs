/*
 * Binds the injected view model to the reimbursement attach-files page and passes the file
 * control's change notifications to it. Each time the page appears, it initializes the view model
 * and then hands it the file control.
 */
using System;
using Microsoft.Maui.Controls;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Reimbursements;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Base;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Reimbursement.CreateReimbursement.ReimbursementAttachFiles;

public partial class ReimbursementAttachFilesPage : ContentPageBase
{
    public ReimbursementAttachFilesPage(ReimbursementAttachFilesViewModel viewModel)
    {
        InitializeComponent();
        BindingContext = viewModel;

        object bc = BindingContext;

        if (bc is ReimbursementAttachFilesViewModel mainViewModel)
        {
            // The command is set once, in the constructor, so appearing again does not replace it.
            fileControl.OnFilesChanged = new Command(() =>
            {
                mainViewModel.OnFilesChanged();
            });
        }
    }

    protected override async void OnAppearing()
    {
        base.OnAppearing();

        object bc = BindingContext;
        if (bc is ReimbursementAttachFilesViewModel mainViewModel)
        {
            await mainViewModel.InitializeAsync();

            // This runs only after InitializeAsync completes, and again on every appearance.
            mainViewModel.SetFileControl(fileControl);
        }
    }
}
