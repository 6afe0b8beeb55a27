namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Models;

/// <summary>
/// How many times the member opened an application from the menu.
/// </summary>
public class MenuConsumption
{
    public long AppId { get; set; }

    public int SelectionCount { get; set; }
}
