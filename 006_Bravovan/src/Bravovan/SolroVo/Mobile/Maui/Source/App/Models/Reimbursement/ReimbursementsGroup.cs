using System.Collections.ObjectModel;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Models.Reimbursement;

/// <summary>
/// The reimbursements of one year.
/// </summary>
public class ReimbursementsGroup
{
    public DateTime ReimbursementDate { get; set; }

    public ObservableCollection<Reimbursement> Items { get; set; }
}
