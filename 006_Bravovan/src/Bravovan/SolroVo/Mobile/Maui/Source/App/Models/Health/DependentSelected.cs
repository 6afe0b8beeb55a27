namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Models.Health;

/// <summary>
/// The member whose health data the health views show.
/// </summary>
public class DependentSelected
{
    public string MemberId { get; set; }

    public int Lob { get; set; }

    public long? UserRoleId { get; set; }
}
