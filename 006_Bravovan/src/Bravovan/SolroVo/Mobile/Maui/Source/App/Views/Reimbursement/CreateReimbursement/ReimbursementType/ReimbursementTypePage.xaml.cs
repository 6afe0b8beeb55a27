/*
 * Passes the injected ReimbursementTypeViewModel to the ContentPageBase constructor, then builds
 * the page's XAML-declared layout with InitializeComponent.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Reimbursements;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Base;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Reimbursement.CreateReimbursement.ReimbursementType;

public partial class ReimbursementTypePage : ContentPageBase
{
    public ReimbursementTypePage(ReimbursementTypeViewModel viewModel) : base(viewModel)
    {
        InitializeComponent();
    }
}
