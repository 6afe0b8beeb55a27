namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Reimbursements.Responses;

/// <summary>
/// A kind of service that can be reimbursed, for a line of business.
/// </summary>
public class ReimbursementCategoriesResponse
{
    public int Id { get; set; }

    public string Description { get; set; }

    public int Lob { get; set; }
}
