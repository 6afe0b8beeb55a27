/*
 * Code-behind for the timeline page. On each appearance it clears the cached selected-member key
 * and starts a fresh timeline load in the view model. Scrolling close to the end of the list asks
 * the view model for the next page.
 */
using System.Threading.Tasks;
using Microsoft.Maui.Controls;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Pages.Base;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Health;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Cache;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Health.ApiResources;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Pages.Health
{
    public partial class TimelinePage : BasePage
    {
        private readonly ICacheManager cacheManager;
        private readonly TimelineViewModel viewModel;
        private double lastScrollY = 0;


        public TimelinePage(TimelineViewModel viewModel, ICacheManager cacheManager) : base(viewModel)
        {
            InitializeComponent();
            this.cacheManager = cacheManager;
            this.viewModel = viewModel;


        }

        protected override async Task OnAppearingAsync()
        {
            // The removal task is discarded rather than awaited. OnLoadTimeline writes the same
            // key again once the first page has loaded.
            _ = cacheManager.Remove(CacheConstants.HealthMemberIdSelectedKey);
            // The whole current Shell location string, converted with ToString, is what reaches
            // the view model as the member id.
            var memberIdPassedFromQueryParameters = Shell.Current.CurrentState.Location.ToString();

            viewModel.OnLoadTimeline(memberIdPassedFromQueryParameters);
        }

        private void CollectionView_Scrolled(object sender, ScrolledEventArgs e)
        {
            double bottom = CollectionView.ScrollY + CollectionView.Height;
            double contentHeight = CollectionView.ContentSize.Height;
            // Example: ScrollY 900 and Height 600 give bottom 1500. With content 1540 the check is
            // 1500 >= 1490, so it counts as near the bottom.
            bool isNearBottom = bottom >= contentHeight - 50; // 50 píxeles de margen

            // Scroll events fire repeatedly. The view model's loader also returns early while a
            // page is already loading, so extra events during a fetch do nothing.
            if (isNearBottom && viewModel.LoadMoreItemsCommand.CanExecute(null))
            {
                viewModel.LoadMoreItemsCommand.Execute(null);
            }

            lastScrollY = e.ScrollY;
        }
    }

}
