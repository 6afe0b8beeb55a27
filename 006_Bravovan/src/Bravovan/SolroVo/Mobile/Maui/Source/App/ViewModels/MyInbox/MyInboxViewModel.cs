/*
 * Loads the signed-in member's inbox messages from the notifications service one page at a time
 * and keeps them in Notifications. Two tabs choose between unread and read messages.
 * InitializeAsync builds the tabs, and each tab's command goes through ShowTab, which switches the
 * tab and reloads from the first page. The shared _currentPage counter ties LoadNotifications to
 * LoadMore: a first-page load resets it and later loads append the next page. OpenNotification
 * marks a new message read before opening its detail, and RemoveNotification reloads page one
 * after a confirmed removal.
 */
using System.Collections.ObjectModel;
using CommunityToolkit.Maui.Core;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Base;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Controls.TabMenu.Models;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Authentication;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Configuration;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog.Parameters;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Logs;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.MemberGuest;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Storage;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.TextResource;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.User;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Navigation;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Notifications;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Notifications.Requests;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.TextResources;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.MyInbox
{
    /// <summary>
    /// The inbox: the member's messages of the last MyInboxMaxMonthsHistory months, new (unread) or
    /// read, MyInboxPageSize at a time. Opening one marks it read and shows its detail; one can be
    /// removed after a confirmation.
    /// </summary>
    public partial class MyInboxViewModel : ViewModelBase
    {
        private readonly INotificationsService _notificationsService;
        private readonly IStorageManager _storageManager;
        private readonly IMemberGuestManager _memberGuestManager;
        /// <summary>
        /// Number of pages already loaded for the selected tab. The next request asks for
        /// _currentPage + 1, so the service receives 1-based page numbers.
        /// </summary>
        private int _currentPage;

        [ObservableProperty]
        private List<TabMenuItem> _tabMenuItems;

        [ObservableProperty]
        private bool _isReadTabSelected;

        [ObservableProperty]
        private ObservableCollection<NotificationModel> _notifications = new();

        [ObservableProperty]
        private int _totalItems;

        [ObservableProperty]
        private bool _canLoadMore;

        public MyInboxViewModel(
            INavigationService navigationService,
            ITextResourceManager textResourceManager,
            IPopupService popupService,
            IDialogManager dialogManager,
            IAuthenticationManager authenticationManager,
            IUserService userService,
            ILogManager logManager,
            INotificationsService notificationsService,
            IStorageManager storageManager,
            IMemberGuestManager memberGuestManager)
            : base(navigationService, textResourceManager, popupService, dialogManager, authenticationManager, userService, logManager)
        {
            _notificationsService = notificationsService;
            _storageManager = storageManager;
            _memberGuestManager = memberGuestManager;
        }

        public override void ApplyQueryAttributes(IDictionary<string, object> query)
        {
            // Only a bool value is applied; a missing key or a value of another type leaves the
            // tab as it is. InitializeAsync reads IsReadTabSelected when it builds the tabs, so a
            // value set here before then decides which tab starts active.
            if (query.TryGetValue("BackToReadTab", out var backToRead) && backToRead is bool read)
            {
                IsReadTabSelected = read;
            }
        }

        public override async Task InitializeAsync()
        {
            // IsActive is set only here, from the tab selected at this moment. Each tap calls
            // ShowTab: false for the new messages and true for the read ones.
            TabMenuItems = new List<TabMenuItem>
            {
                new() { Title = AppResources.MyInbox_Menu_New, OnTapCommand = new AsyncRelayCommand(() => ShowTab(false)), IsActive = !IsReadTabSelected },
                new() { Title = AppResources.MyInbox_Menu_Read, OnTapCommand = new AsyncRelayCommand(() => ShowTab(true)), IsActive = IsReadTabSelected },
            };

            await LoadNotifications(true);
        }

        private async Task ShowTab(bool read)
        {
            IsReadTabSelected = read;
            // The tab switch is logged before the reload, so it is recorded even when loading
            // fails.
            await LogManager.Log(read ? AppEnums.LogAction.MyInboxReadNotifications : AppEnums.LogAction.MyInboxNewNotifications);
            await LoadNotifications(true);
        }

        /// <summary>
        /// Passes false, so the next page is appended to the list that is already shown instead of
        /// replacing it.
        /// </summary>
        [RelayCommand]
        private Task LoadMore() => LoadNotifications(false);

        /// <summary>
        /// Loads the first page (again) or appends the next one of the selected tab.
        /// </summary>
        private async Task LoadNotifications(bool firstPage)
        {
            // On a first-page load the counter goes back to 0 and a new collection replaces the
            // old one. Its first item is therefore page 1, and any earlier page is dropped.
            if (firstPage)
            {
                _currentPage = 0;
                Notifications = new ObservableCollection<NotificationModel>();
            }

            var currentUser = await _storageManager.GetCurrentUserInformationAsync();
            // Without a role id or member id the service is not called and the screen shows Empty.
            // On a first-page load the list has already been emptied above.
            if (currentUser?.UserRoleId is null || currentUser.MemberId is null)
            {
                CurrentState = AppEnums.ScreenState.Empty;
                return;
            }

            // For an impersonated session, the primary user's role id is sent as
            // ImpersonatedUserRoleId. Otherwise that field is null.
            var primaryUser = currentUser.IsImpersonated ? await _memberGuestManager.GetPrimaryUserAsync() : null;

            await ExecuteServiceCallOnPageAsync(async () =>
            {
                // The window runs from now minus MyInboxMaxMonthsHistory months up to now, in UTC.
                // For example, with a value of 6 and _currentPage at 0, this requests page 1 of
                // the last six months for the selected tab, with MyInboxPageSize items per page.
                var response = await _notificationsService.GetNotifications(new GetNotificationsRequest
                {
                    UserRoleId = currentUser.UserRoleId.Value,
                    MemberId = currentUser.MemberId,
                    Gender = (int)currentUser.Gender,
                    LobId = currentUser.Lob != null ? (int)currentUser.Lob.Value : null,
                    ImpersonatedUserRoleId = primaryUser?.UserRoleId,
                    DateFrom = DateTimeOffset.UtcNow.AddMonths(-ConfigurationManager.Settings.MyInboxMaxMonthsHistory),
                    DateTo = DateTimeOffset.UtcNow,
                    PageNumber = _currentPage + 1,
                    PageSize = ConfigurationManager.Settings.MyInboxPageSize,
                    Read = IsReadTabSelected,
                    NotificationsType = AppEnums.NotificationType.MyInboxNotifications,
                    UseCache = false,
                });
                // Advanced only after GetNotifications has returned. If the request does not
                // complete, the counter is unchanged and the same page is asked for next time.
                _currentPage++;

                // A null response counts as zero total items and no rows.
                TotalItems = response?.TotalItems ?? 0;
                foreach (var n in response?.Items ?? [])
                {
                    // The service's creation time is converted to local time for display. Each
                    // model starts with an empty action list.
                    Notifications.Add(new NotificationModel
                    {
                        Id = n.NotificationId,
                        Title = n.Title,
                        Description = n.Description,
                        CreationDate = n.CreationDate.LocalDateTime,
                        NotificationType = n.NotificationType,
                        Actions = [],
                    });
                }
            });

            // Compares the rows loaded so far with the total the server reported. With TotalItems
            // 25 and a page size of 10, two pages give 20 < 25 and more can be loaded, while the
            // third page gives 25 and stops it.
            CanLoadMore = Notifications.Count < TotalItems;
            // An "Error" state is left as it is. Otherwise the state becomes Empty when no rows
            // are loaded and Success when some are.
            if (CurrentState != "Error")
            {
                CurrentState = Notifications.Count == 0 ? AppEnums.ScreenState.Empty : AppEnums.ScreenState.Success;
            }
        }

        /// <summary>
        /// Marks a new message as read and opens its detail.
        /// </summary>
        [RelayCommand]
        private async Task OpenNotification(NotificationModel notification)
        {
            if (notification is null)
            {
                return;
            }

            // Only messages on the new tab are marked read; read messages go straight to their
            // detail. The list is not reloaded here, so the opened message stays in view until the
            // next load.
            if (!IsReadTabSelected)
            {
                // userRoleId is null when there is no stored user or the user has no role id.
                var userRoleId = (await _storageManager.GetCurrentUserInformationAsync())?.UserRoleId?.ToString();
                await ExecuteServiceCallOnPageAsync(() => _notificationsService.MarkAsRead(notification.Id, userRoleId),
                    customLoadingState: true, showErrorView: false);
                await LogManager.Log(AppEnums.LogAction.NotificationMarkAsRead);
            }

            // The detail page receives the title and description and the tab to return to.
            await NavigationService.NavigateToAsync(RouteConstants.MyInboxDetailPage, new Dictionary<string, object>
            {
                { "DetailTitle", notification.Title },
                { "DetailDescription", notification.Description },
                { "BackToRead", IsReadTabSelected },
            });
        }

        /// <summary>
        /// Removes a message once the member confirms.
        /// </summary>
        [RelayCommand]
        private async Task RemoveNotification(NotificationModel notification)
        {
            // A null notification returns before any dialog is shown. Declining the dialog also
            // returns with nothing removed.
            if (notification is null || !await DialogManager.ShowMessageAsync(new ShowMessageParametersWithOptions
                {
                    Title = AppResources.MyInbox_Notifications_RemoveActionItem,
                    Message = AppResources.MyInbox_Notifications_RemoveConfirmationMessage,
                    AcceptText = AppResources.MyInbox_Notifications_RemoveConfirmationYes,
                    CancelText = AppResources.MyInbox_Notifications_RemoveConfirmationNo,
                }))
            {
                return;
            }

            var userRoleId = (await _storageManager.GetCurrentUserInformationAsync())?.UserRoleId?.ToString();
            await ExecuteServiceCallOnPageAsync(() => _notificationsService.RemoveNotificationAsync(notification.Id, userRoleId),
                customLoadingState: true, showErrorView: false, displayAlertIfError: true);
            await LogManager.Log(AppEnums.LogAction.NotificationRemove);
            // Reloads from page 1 so that paging, TotalItems and CanLoadMore match the server
            // after the removal.
            await LoadNotifications(true);
        }
    }
}
