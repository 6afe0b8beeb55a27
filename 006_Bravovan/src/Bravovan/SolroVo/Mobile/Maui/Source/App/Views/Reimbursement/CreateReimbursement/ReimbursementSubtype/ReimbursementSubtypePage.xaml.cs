/*
 * Passes the injected ReimbursementSubtypeViewModel to the ContentPageBase constructor, then
 * builds the page's XAML-declared layout with InitializeComponent.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Reimbursements;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Base;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Reimbursement.CreateReimbursement.ReimbursementSubtype;

public partial class ReimbursementSubtypePage : ContentPageBase
{
    public ReimbursementSubtypePage(ReimbursementSubtypeViewModel viewModel) : base(viewModel)
    {
        InitializeComponent();
    }
}
