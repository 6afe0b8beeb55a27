/*
 * Maps an ActionType to a newly created handler, passing it only the injected services it needs.
 * Two pairs of types share a class: NotificationActionHandler and ProfilePictureActionHandler
 * receive the actionType itself to pick their branch. Redirect and RedirectPopUpAction both use
 * the same route handler. Any type not listed yields null, so callers must check the result before
 * calling Execute. No handler is cached; each call returns a new instance.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Actions.Handlers;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Actions.Handlers.ViewPdf;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Storage;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Navigation;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Notifications;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Actions
{
    /// <summary>
    /// Gives the handler that runs an action item which has no command of its own.
    /// </summary>
    public class ActionFactory : IActionFactory
    {
        /// <summary>
        /// Services kept only to hand to the handlers built below.
        /// </summary>
        private readonly INavigationService _navigationService;
        private readonly INotificationsService _notificationsService;
        private readonly IStorageManager _storageManager;

        public ActionFactory(INavigationService navigationService, INotificationsService notificationsService, IStorageManager storageManager)
        {
            _navigationService = navigationService;
            _notificationsService = notificationsService;
            _storageManager = storageManager;
        }

        /// <summary>
        /// Example: ActionType.Remove builds a NotificationActionHandler that calls
        /// RemoveNotificationAsync, while NotificationMarkAsRead builds the same class that calls
        /// MarkAsRead instead.
        /// </summary>
        public IActionHandler GetActionHandlerByType(ActionType actionType) => actionType switch
        {
            ActionType.Redirect or ActionType.RedirectPopUpAction => new RedirectActionHandler(_navigationService),
            ActionType.RedirectWithParam => new RedirectWithParamActionHandler(_navigationService),
            ActionType.ExternalRedirect => new ExternalRedirectActionHandler(),
            ActionType.ViewDownloadPDF => new ViewPdfActionHandler(_navigationService),
            ActionType.ViewMore => new ViewMoreActionHandler(_navigationService),
            ActionType.Remove or ActionType.NotificationMarkAsRead => new NotificationActionHandler(actionType, _notificationsService, _storageManager),
            ActionType.TakeCameraPicture or ActionType.OpenGallery => new ProfilePictureActionHandler(actionType, _navigationService),
            _ => null,
        };
    }
}
