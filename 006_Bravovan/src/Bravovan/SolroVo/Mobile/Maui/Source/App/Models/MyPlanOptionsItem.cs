/*
 * Describes one My Plan option with its route, order, enabled state with a reason, optional
 * message, access type and separator flag.
 */
namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Models;

/// <summary>
/// One option of the My Plan options list.
/// </summary>
public class MyPlanOptionsItem
{
    public long MainAplicationId { get; set; }

    public string Title { get; set; }

    public string Icon { get; set; }

    public string Route { get; set; }

    public int OrderIndex { get; set; }

    public bool IsMainApplicationEnabled { get; set; }

    public string ReasonDisabledTitle { get; set; }

    public string ReasonDisabledMessage { get; set; }

    public string OptionalMessage { get; set; }

    /// <summary>
    /// Typed as long here, while the other menu models use the MainApplicationAccessType enum.
    /// </summary>
    public long AccessTypeId { get; set; }

    /// <summary>
    /// Starts true, so each option shows a separator line until it is turned off.
    /// </summary>
    public bool SeparatorLineIsVisible { get; set; } = true;
}
