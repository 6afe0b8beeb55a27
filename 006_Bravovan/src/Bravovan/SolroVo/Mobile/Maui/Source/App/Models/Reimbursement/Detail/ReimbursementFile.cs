namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Models.Reimbursement.Detail;

/// <summary>
/// A file attached to a reimbursement, as its detail page lists it.
/// </summary>
public class ReimbursementFile
{
    public int Id { get; set; }

    public string FileName { get; set; }

    public string BlobName { get; set; }
}
