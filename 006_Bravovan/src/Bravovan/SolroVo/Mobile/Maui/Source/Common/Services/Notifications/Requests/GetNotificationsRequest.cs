/*
 * Carries the filter and paging values of the notifications request. NotificationsService
 * serializes every public property, UseCache included, as the JSON body, and builds its cache key
 * from MemberId, NotificationsType and PageNumber.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Notifications.Requests;

/// <summary>
/// Filter of the notifications request (one page of home or inbox notifications).
/// </summary>
public class GetNotificationsRequest
{
    public string MemberId { get; set; }

    public long UserRoleId { get; set; }

    public long? ImpersonatedUserRoleId { get; set; }

    public int? LobId { get; set; }

    public long Gender { get; set; }

    public AppEnums.NotificationType NotificationsType { get; set; }

    public DateTimeOffset DateFrom { get; set; }

    public DateTimeOffset DateTo { get; set; }

    public bool Read { get; set; }

    public int PageNumber { get; set; }

    /// <summary>
    /// In the mock service, zero or less returns every item in one page.
    /// </summary>
    public int PageSize { get; set; }

    public bool UseCache { get; set; }
}
