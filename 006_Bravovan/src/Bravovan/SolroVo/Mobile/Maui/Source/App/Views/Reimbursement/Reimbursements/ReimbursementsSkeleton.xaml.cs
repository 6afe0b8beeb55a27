/*
 * A MAUI content view whose layout comes wholly from its XAML.
 */
namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Reimbursement.Reimbursements;

public partial class ReimbursementsSkeleton : ContentView
{
    public ReimbursementsSkeleton()
    {
        // Without this call, none of the XAML-declared controls are created.
        InitializeComponent();
    }
}
