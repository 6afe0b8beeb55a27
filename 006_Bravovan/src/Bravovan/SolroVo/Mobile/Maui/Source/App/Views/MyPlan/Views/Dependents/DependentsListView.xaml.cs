/*
 * Code-behind for a dependents list: it reloads plan data through its view model and sets the
 * empty-state add button from the result. Tapping a dependent marks it selected and then shows
 * that dependent's actions in a dialog.
 */
using CommunityToolkit.Maui.Layouts;

using Microsoft.Maui.Controls;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog;


namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.MyPlan.Views.Dependents;

public partial class DependentsListView
{
    /// <summary>
    /// Keeps OnLoadDependentsView from overlapping; a call made while a load is still awaited
    /// returns at once.
    /// </summary>
    private bool _isLoadingDependents;

    private readonly IDialogManager _dialogManager = MauiProgram.GetService<IDialogManager>();

    public DependentsListView()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Yields null when the binding context is another type; the other methods cast BindingContext
    /// directly instead.
    /// </summary>
    protected ViewModels.MyPlan.DependentsListViewModel? ViewModel => BindingContext as ViewModels.MyPlan.DependentsListViewModel;

    public async void OnLoadDependentsView()
    {
        if (_isLoadingDependents)
        {
            return;
        }

        _isLoadingDependents = true;

        var viewModel = (ViewModels.MyPlan.DependentsListViewModel)BindingContext;
        await viewModel.LoadPlanDataAsync();

        // Set only after the awaited load, so the button reflects freshly loaded data.
        EmptyStateView.IsButtonVisible = viewModel.IsVisibleAddNewDependentBtnList;

        _isLoadingDependents = false;
    }

    public async Task OnAddDependent(bool isSuccess)
    {
        await ((ViewModels.MyPlan.DependentsListViewModel)BindingContext)
            .RequestAddDependentFinished(isSuccess);
    }

    private async void OnDependentSelected(object sender, TappedEventArgs e)
    {
        var selectedItem = e.Parameter;

        // Taps whose parameter is not a dependent are ignored.
        if (selectedItem is Models.Dependent currentDependent && ViewModel is not null)
        {
            await ViewModel.SetSelectedDependent(currentDependent);

            var itemActions = await ViewModel.GetItemActions(currentDependent);
            await _dialogManager.ShowActionsListAsync(itemActions);
        }
    }
}
