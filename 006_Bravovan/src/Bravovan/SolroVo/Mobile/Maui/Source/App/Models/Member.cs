namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Models;

/// <summary>
/// A member whose policy can be paid.
/// </summary>
public class Member
{
    public string MemberId { get; set; }

    public string FullName { get; set; }
}
