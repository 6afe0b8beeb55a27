/*
 * Bottom sheet listing actions from an ActionsListViewModel: a tap closes the sheet, then passes
 * the tapped item to the view model, which also supplies the sheet's height.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Models;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Views.PopUp.BottomSheet.ActionsList;

public partial class ActionListBottomSheetView : BottomSheetViewBase
{
    public ActionListBottomSheetView(ActionsListViewModel viewModel)
    {
        InitializeComponent();
        BindingContext = viewModel;
    }

    private async void OnActionTapped(object sender, TappedEventArgs e)
    {
        if (e.Parameter is ActionItem action && BindingContext is ActionsListViewModel viewModel)
        { 
            // Close the bottom sheet.
            await Close();

            // Awaited after Close, so selection handling starts only once the sheet is dismissed.
            await viewModel.OnSelectAction(action);
        }
    }

    public override double GetRequestedHeight()
    {
        if (BindingContext is ActionsListViewModel viewModel)
            return viewModel.GetRequestedHeight();

        // Zero when the binding context isn't an ActionsListViewModel.
        return 0;
    }
}
