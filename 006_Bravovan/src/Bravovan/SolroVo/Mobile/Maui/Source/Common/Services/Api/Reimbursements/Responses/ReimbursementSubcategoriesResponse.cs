namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Reimbursements.Responses;

/// <summary>
/// A subkind of a reimbursable service.
/// </summary>
public class ReimbursementSubcategoriesResponse
{
    public int Id { get; set; }

    public string Description { get; set; }
}
