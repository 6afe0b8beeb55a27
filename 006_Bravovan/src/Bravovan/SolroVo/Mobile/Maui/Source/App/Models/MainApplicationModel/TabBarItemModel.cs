/*
 * Describes one tab of the shell's tab bar, with its route, page type, enabled state with a
 * reason, and access and application types.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Models.MainApplicationModel;

/// <summary>
/// A tab of the shell's tab bar, built from a main application.
/// </summary>
public class TabBarItemModel
{
    public long MainAplicationId { get; set; }

    public string Title { get; set; }

    public string Icon { get; set; }

    public string Route { get; set; }

    public string ExternalNavigationRoute { get; set; }

    /// <summary>
    /// Unlike the other models, this holds the page as a Type rather than a name.
    /// </summary>
    public Type TypePage { get; set; }

    public bool IsMainApplicationEnabled { get; set; }

    public AppEnums.MainApplicationApplicationType ApplicationTypeId { get; set; }

    public string ReasonDisabledTitle { get; set; }

    public string ReasonDisabledMessage { get; set; }

    public AppEnums.MainApplicationAccessType AccessTypeId { get; set; }
}
