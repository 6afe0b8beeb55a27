using Bravovan.SolroVo.Mobile.Maui.Source.Common.Models.Pager.UI;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Models.Pager;

/// <summary>
/// Setup of the telehealth SDK: its look.
/// </summary>
public class PagerConfiguration
{
    public PagerUIConfiguration UIConfiguration { get; set; }
}
