using Bravovan.SolroVo.Mobile.Maui.Source.Common.Controls.TabMenu.Models;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Controls.TabMenu;

/// <summary>
/// Told by a <see cref="TabMenuView"/> which tab the user selected.
/// </summary>
public interface ITabSelectedChanged
{
    void SelectionChanged(TabMenuItem tab);
}
