/*
 * Builds the page from XAML, binds it to the injected reimbursement detail view model, creates a
 * PDF manager, then calls Load during construction.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Reimbursements;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Base;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Reimbursement.ReimbursementDetail;

public partial class ReimbursementDetailPage : ContentPageBase
{
    public ReimbursementDetailPage(ReimbursementDetailViewModel viewModel)
    {
        // InitializeComponent creates the XAML-defined controls, so it runs before the binding
        // context is assigned.
        InitializeComponent();
        BindingContext = viewModel;

        pdfManager = new();

        Load();
    }
}
