/*
 * Reimbursement filter page that hands its view model to the base page and, when a date picker
 * changes, asks that view model to enable the filter button; nothing happens if the binding
 * context is another type.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Reimbursements;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Base;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Reimbursement.Reimbursements.Views;

public partial class ReimbursementsFilterPage : ContentPageBase
{
    public ReimbursementsFilterPage(ReimbursementsFilterViewModel viewModel) : base(viewModel)
    {
        InitializeComponent();
    }

    private void Date_Selected(object sender, DateChangedEventArgs e)
    {
        if (BindingContext is ReimbursementsFilterViewModel vm)
        {
            vm.EnableFilterButton();
        }
    }
}
