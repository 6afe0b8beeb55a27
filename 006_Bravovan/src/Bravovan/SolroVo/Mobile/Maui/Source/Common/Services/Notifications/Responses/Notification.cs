using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Notifications.Responses;

/// <summary>
/// A notification sent to the member, with the actions it offers.
/// </summary>
public class Notification
{
    public long NotificationId { get; set; }

    public string Title { get; set; }

    public string Description { get; set; }

    public DateTimeOffset CreationDate { get; set; }

    public AppEnums.NotificationType NotificationType { get; set; }

    public string ResourceBase64 { get; set; }

    public int? ResourceType { get; set; }

    public bool Read { get; set; }

    public List<ActionResponse> Actions { get; set; }
}
