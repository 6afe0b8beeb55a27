/*
 * Describes one home quick access shortcut with its route, icon, enabled state and reason, access
 * type and alert flag.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Models.MainApplicationModel;

/// <summary>
/// A quick access shortcut on the home page.
/// </summary>
public class QuickAccessItemModel
{
    public long AppID { get; set; }

    public string Title { get; set; }

    public string Route { get; set; }

    public string Icon { get; set; }

    public bool IsMainApplicationEnabled { get; set; }

    public string ReasonDisabledTitle { get; set; }

    public string ReasonDisabledMessage { get; set; }

    public AppEnums.MainApplicationAccessType AccessTypeId { get; set; }

    /// <summary>
    /// A plain flag, so changing it after display raises no notification.
    /// </summary>
    public bool IsAlertVisible { get; set; }
}
