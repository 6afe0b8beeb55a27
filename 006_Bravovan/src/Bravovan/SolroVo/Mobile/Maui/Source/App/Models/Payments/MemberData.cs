namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Models.Payments;

/// <summary>
/// The member whose policy is paid from the other-policy payments flow.
/// </summary>
public class MemberData
{
    public string MemberId { get; set; }

    public string PlanName { get; set; }

    public string FullName { get; set; }

    public string Email { get; set; }

    public string Phone { get; set; }

    public decimal? Balance { get; set; }

    public DateTime? ExpirationDate { get; set; }

    public bool MemberCanAccessBalance { get; set; }
}
