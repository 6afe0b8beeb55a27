namespace Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Reimbursements;

/// <summary>
/// The view model that a reimbursement of the API's models carries (Reimbursement.ReimbursementViewModel).
/// </summary>
public class ReimbursementViewModel
{
}
