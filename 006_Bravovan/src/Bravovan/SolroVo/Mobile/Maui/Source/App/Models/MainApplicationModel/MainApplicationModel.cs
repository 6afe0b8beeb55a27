/*
 * Describes one application the user may open, with ordering, routes, access and application
 * types, enabled state with a reason, and optional extra values.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Models.MainApplicationModel;

/// <summary>
/// An application (feature) the user may open, as kept in the cache after sign-in.
/// </summary>
public class MainApplicationModel
{
    public long MainApplicationId { get; set; }

    public string Title { get; set; }

    /// <summary>
    /// Both order indexes are nullable, so an application can have no place in the main order, in
    /// quick access, or in either.
    /// </summary>
    public int? OrderIndex { get; set; }

    public int? QuickAccessOrderIndex { get; set; }

    public string IconName { get; set; }

    public string NavigationRoute { get; set; }

    public string ExternalNavigationRoute { get; set; }

    public AppEnums.MainApplicationAccessType AccessTypeId { get; set; }

    public AppEnums.MainApplicationApplicationType ApplicationTypeId { get; set; }

    public bool IsEnabled { get; set; }

    public string ReasonDisabledTitle { get; set; }

    public string ReasonDisabledMessage { get; set; }

    /// <summary>
    /// The page type is kept only as a namespace string, not as a Type.
    /// </summary>
    public string TypePageNamespace { get; set; }

    public string OptionalValue { get; set; }

    public string OptionalMessage { get; set; }
}
