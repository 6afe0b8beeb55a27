/*
 * Paged health timeline for one member. OnLoadTimeline resets the paging state and loads page 1;
 * LoadMoreItemsCommand appends later pages. Every page goes through LoadTimelinePage, which asks
 * for up to PageSize groups. An IsLoadingMore guard allows only one request at a time. A version
 * counter, raised by each reset and by ClearView, makes any response that comes back after a reset
 * get dropped. After each page, the first and last groups are flagged for row styling.
 */
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using CommunityToolkit.Maui.Core;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Maui.Controls;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Base;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Authentication;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Cache;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Logs;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.TextResource;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Health.ApiResources;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Health.Requests;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Timeline;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.User;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Navigation;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Health
{
    public partial class TimelineViewModel : ViewModelBase
    {
        private readonly ITimeLineService timeLineService;
        private readonly ICacheManager cacheManager;

        private string _memberId;
        /// <summary>
        /// One-based page number sent as PageId. It advances only after a page that returned at
        /// least one group.
        /// </summary>
        private int _currentPage;
        private const int PageSize = 5;

        private bool _hasMoreItems;
        /// <summary>
        /// Each load captures this value. If OnLoadTimeline or ClearView raises it while a request
        /// is pending, that request's result and its IsLoadingMore reset are ignored.
        /// </summary>
        private int _loadVersion;

        [ObservableProperty]
        private bool _isLoadingMore;

        [ObservableProperty]
        private ObservableCollection<HealthTimeLineGroup> _healthTimeLineGroup;

        [ObservableProperty]
        private bool _isEmptyTimeline;

        public TimelineViewModel(
            INavigationService navigationService,
            ITextResourceManager textResourceManager,
            IPopupService popupService,
            IDialogManager dialogManager,
            ITimeLineService timeLineService,
            IAuthenticationManager authenticationManager,
            IUserService userService,
            ILogManager logManager,
            ICacheManager cacheManager) : base(navigationService, textResourceManager, popupService, dialogManager, authenticationManager, userService, logManager)
        {
            this.timeLineService = timeLineService;
            this.cacheManager = cacheManager;

            this._memberId = string.Empty;
            this._currentPage = 1;
            this._hasMoreItems = true;
            this._healthTimeLineGroup = [];
        }

        /// <summary>
        /// Declared async void, so callers cannot await it. The cache write at the end happens only
        /// after the first page has finished.
        /// </summary>
        public async void OnLoadTimeline(string memberId)
        {
            _memberId = memberId;
            _currentPage = 1;
            _hasMoreItems = true;
            _loadVersion++;
            // Cleared here so the guard in LoadTimelinePage cannot block the new first page while
            // an older request is still pending.
            IsLoadingMore = false;

            HealthTimeLineGroup.Clear();
            await LoadTimelinePage(reset: true);

            await cacheManager.Add(CacheConstants.HealthMemberIdSelectedKey, memberId);
        }

        private async Task LoadTimelinePage(bool reset = false)
        {
            // Any one of these conditions stops the load: a request already running, no member id,
            // or the last page already reached.
            if (IsLoadingMore || string.IsNullOrEmpty(_memberId) || !_hasMoreItems)
                return;

            IsLoadingMore = true;
            var version = _loadVersion;

            // Only a reset shows the loading state. Appending a page keeps the list visible.
            CurrentState = reset ? "Loading" : CurrentState;

            await ExecuteServiceCallOnPageAsync(async () =>
            {
                var request = new GetTimeLineRequest
                {
                    MemberId = _memberId,
                    PageId = _currentPage,
                    PageQuantity = PageSize
                };

                var response = await timeLineService.GetHealthTimeLine(request);

                // The response belongs to an older load if a reset happened during the await, so
                // it is dropped without touching the list.
                if (version != _loadVersion)
                    return;

                if (response?.HealthTimeLineGroups is not null && response.HealthTimeLineGroups.Any())
                {
                    var previousLast = HealthTimeLineGroup.LastOrDefault();
                    if (previousLast is { IsLast: true })
                    {
                        previousLast.IsLast = false;
                        // A plain class: replacing the item makes its row bind again and show its line.
                        HealthTimeLineGroup[HealthTimeLineGroup.Count - 1] = previousLast;
                    }

                    foreach (var item in response.HealthTimeLineGroups)
                    {
                        HealthTimeLineGroup.Add(item);
                    }

                    if (HealthTimeLineGroup.Any())
                    {
                        // IsFirst is set only when the list was rebuilt from scratch. Appended
                        // pages never mark their first group.
                        if (reset)
                            HealthTimeLineGroup.First().IsFirst = true;
                        // The last group is flagged only when it holds fewer than two entries. One
                        // entry gives true; three give false.
                        HealthTimeLineGroup.Last().IsLast = HealthTimeLineGroup.Last().HealthTimeLines.Count < 2;
                    }

                    _currentPage++;
                    // With PageSize 5, a page of 5 groups allows another request. A page of 3
                    // means this was the last page.
                    _hasMoreItems = response.HealthTimeLineGroups.Count >= PageSize;
                }
                else
                {
                    _hasMoreItems = false;
                }

                IsEmptyTimeline = HealthTimeLineGroup.Count == 0;

                if (reset)
                    CurrentState = IsEmptyTimeline ? "Empty" : "Success";
            }, false, false, true);

            // If a newer load has started, it owns the flag, so this older call leaves it alone.
            if (version == _loadVersion)
                IsLoadingMore = false;
        }

        [RelayCommand]
        private async Task LoadMoreItems()
        {
            await LoadTimelinePage();
        }

        /// <summary>
        /// Returns to a blank state with no member. The raised version makes any pending response
        /// get discarded, and the guard then blocks loads until OnLoadTimeline supplies an id.
        /// </summary>
        public void ClearView()
        {
            _memberId = string.Empty;
            _currentPage = 1;
            _hasMoreItems = true;
            _loadVersion++;
            IsLoadingMore = false;
            HealthTimeLineGroup.Clear();

            CurrentState = string.Empty;
        }
    }

}
