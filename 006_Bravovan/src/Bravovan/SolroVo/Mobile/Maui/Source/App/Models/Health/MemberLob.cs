namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Models.Health;

/// <summary>
/// Line of business codes the health services take.
/// </summary>
public enum MemberLob
{
    COMM = 3
}
