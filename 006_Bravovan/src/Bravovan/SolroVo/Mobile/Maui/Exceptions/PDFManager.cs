namespace Bravovan.SolroVo.Mobile.Maui.Exceptions;

/// <summary>
/// Kept by the reimbursement detail page for its attached files; the files themselves are opened
/// by the page's view model (ReimbursementDetailViewModel.OpenFile).
/// </summary>
public class PDFManager
{
}
