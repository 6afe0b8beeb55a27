/*
 * Holds one home notification: texts, creation date, an image resource with its type, the
 * notification type and its actions.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Models;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Models;

/// <summary>
/// A notification shown on the home page.
/// </summary>
public class NotificationModel
{
    public long Id { get; set; }

    public string Title { get; set; }

    public string Description { get; set; }

    public DateTime CreationDate { get; set; }

    public ImageSource Resource { get; set; }

    /// <summary>
    /// An int next to the ImageSource above.
    /// </summary>
    public int ResourceType { get; set; }

    public AppEnums.NotificationType NotificationType { get; set; }

    public List<ActionItem> Actions { get; set; }
}
