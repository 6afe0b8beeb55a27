/*
 * Numbers the kinds of action an item can trigger, for IActionFactory.GetActionHandlerByType to
 * select a handler. Values start at 1, so default(ActionType), which is 0, names no member.
 */
namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Actions
{
    public enum ActionType
    {
        Redirect = 1,
        RedirectWithParam = 2,
        ViewDownloadPDF = 3,
        ExternalRedirect = 4,
        Remove = 5,
        ViewMore = 6,
        NotificationMarkAsRead = 7,
        UpdateInformationPopup = 8,
        RedirectPopUpAction = 9,
        TakeCameraPicture = 10,
        OpenGallery = 11
    }

}
