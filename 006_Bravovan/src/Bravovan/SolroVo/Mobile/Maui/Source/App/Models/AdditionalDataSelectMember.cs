namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Models;

/// <summary>
/// Log data: the member selected in a members bar.
/// </summary>
public class AdditionalDataSelectMember
{
    public string MemberSelectedId { get; set; }
}
