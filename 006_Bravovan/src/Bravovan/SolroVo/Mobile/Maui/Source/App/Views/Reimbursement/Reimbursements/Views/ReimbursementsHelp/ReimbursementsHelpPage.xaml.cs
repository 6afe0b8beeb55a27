/*
 * Reimbursement help page that only hands its view model to the base page and builds its
 * XAML-declared UI.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Reimbursements;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Base;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Reimbursement.Reimbursements.Views.ReimbursementsHelp;

public partial class ReimbursementsHelpPage : ContentPageBase
{
    public ReimbursementsHelpPage(ReimbursementsHelpViewModel viewModel) : base(viewModel)
    {
        InitializeComponent();
    }
}
