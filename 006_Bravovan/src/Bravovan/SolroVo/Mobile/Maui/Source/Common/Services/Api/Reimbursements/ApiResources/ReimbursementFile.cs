namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Reimbursements.ApiResources;

/// <summary>
/// A file attached to a reimbursement request, kept in blob storage.
/// </summary>
public class ReimbursementFile
{
    public int Id { get; set; }

    public string FileName { get; set; }

    public string BlobName { get; set; }
}
