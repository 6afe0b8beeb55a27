/*
 * Code-behind for a page bound to its view model: it initializes the view model when shown, calls
 * AddMemberIdToCache when hidden, and turns a tap on an item into a dialog listing that item's
 * actions.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models.Health;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Health.MyHealth;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Health.MyHealth.Pages.ConsultationsAndReferrals;

public partial class ConsultationsAndReferralsPage
{
    private readonly ConsultationsAndReferralsViewModel _viewModel;
    private readonly IDialogManager _dialogManager;

    public ConsultationsAndReferralsPage(ConsultationsAndReferralsViewModel viewModel, IDialogManager dialogManager)
    {
        InitializeComponent();
        // The view model becomes the binding context, so the XAML bindings resolve against it.
        BindingContext = _viewModel = viewModel;
        _dialogManager = dialogManager;
    }

    protected override async void OnAppearing()
    {
        // Because of the await, base.OnAppearing runs only after initialization finishes.
        await _viewModel.InitializeAsync();
        base.OnAppearing();
    }

    protected override async void OnDisappearing()
    {
        await _viewModel.AddMemberIdToCache();
        base.OnDisappearing();
    }

    private async void OnDownloadDocument(object sender, TappedEventArgs e)
    {
        // A tap whose parameter is not a ReferralsConsultations does nothing.
        if (e.Parameter is ReferralsConsultations model)
        {
            await _dialogManager.ShowActionsListAsync(_viewModel.GetItemActionList(model));
        }
    }
}
