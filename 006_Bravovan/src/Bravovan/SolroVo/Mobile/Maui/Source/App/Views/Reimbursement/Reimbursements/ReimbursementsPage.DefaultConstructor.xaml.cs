/*
 * Gives ReimbursementsPage a parameterless constructor that only builds its XAML layout. No view
 * model is passed in here.
 */
using Microsoft.Maui.Controls.Xaml;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models.Reimbursement;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Reimbursements;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Base;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Reimbursement.Reimbursements;

public partial class ReimbursementsPage : ContentPageBase
{
    public ReimbursementsPage()
    {
        InitializeComponent();
    }
}
