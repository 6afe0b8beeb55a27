using System.Windows.Input;
using CommunityToolkit.Mvvm.ComponentModel;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Controls.TabMenu.Models;

/// <summary>
/// One tab of a tab menu: its title, whether it is the selected tab, and the command its tap runs.
/// </summary>
public partial class TabMenuItem : ObservableObject
{
    [ObservableProperty]
    private string _title;

    [ObservableProperty]
    private bool _isActive;

    public ICommand OnTapCommand { get; set; }
}
