/*
 * Wires a remove-dependent page to its view model, sets it as binding context, initializes it each
 * time the page appears, and forwards reason picks and date-field focus loss to the view model's
 * validation.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models.MyPlan;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.MyPlan;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.MyPlan.Views.Dependents.RemoveDependent;

public partial class RemoveDependentPage : ContentPage
{
    private readonly RemoveDependentViewModel _viewModel;

    public RemoveDependentPage(RemoveDependentViewModel viewModel)
    {
        InitializeComponent();
        BindingContext = _viewModel = viewModel;
        // The file control's change command passes null, not the changed files.
        fileControl.OnFilesChanged = new Command(() => { _viewModel.OnFilesChanged(null); });
    }

    protected override async void OnAppearing()
    {
        base.OnAppearing();
        await _viewModel.InitializeAsync();
        // Runs only after initialization completes, on every appearance.
        _viewModel.SetFileControl(fileControl);
    }

    void OnReasonSelected(object sender, EventArgs e)
    {
        var picker = (Picker)sender;
        var selectedIndex = picker.SelectedIndex;
        // At -1 (no selection) the earlier reason is kept, but validation still runs.
        if (selectedIndex != -1)
        {
            var selectedReason = picker.ItemsSource[selectedIndex] as CancellationReason;
            _viewModel.SelectedCancellationReason = selectedReason;
        }

        _viewModel.IsReasonValid();
    }

    void MonthEntry_Unfocused(object sender, EventArgs e)
    {
        // Either date entry losing focus rechecks both fields together.
        _viewModel.ShowInvalidCancellationDate = !_viewModel.AreDateEntriesValid();
    }

    void YearEntry_Unfocused(object sender, EventArgs e)
    {
        _viewModel.ShowInvalidCancellationDate = !_viewModel.AreDateEntriesValid();
    }
}
