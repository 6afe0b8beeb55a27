/*
 * Hosts a health screen with three sub-views (alerts, timeline, my health), each bound to its own
 * view model, while the page binds to a main view model. On appearing, the page initializes the
 * main view model and then loads either the my-health view or the timeline view, depending on its
 * navigation flag. On disappearing, it clears every sub-view and then the main view model. Tab
 * taps load the matching sub-view.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Health;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Health.Alerts;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Health.MyHealth;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Health.Timeline;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Controls.TabMenu.Models;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.TextResources;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Health;

public partial class HealthPage : ContentPage
{
    private readonly HealthViewModel _mainViewModel;

    public HealthPage(
        HealthViewModel viewModel,
        AlertsViewModel alertsViewModel,
        TimelineViewModel timelineViewModel,
        MyHealthViewModel myHealthViewModel)
    {
        InitializeComponent();

        // Keeps the main view model in a field so the lifecycle and tab handlers can read the
        // member, role and user from it.
        BindingContext = _mainViewModel = viewModel;
        AlertsView.BindingContext = alertsViewModel;
        TimelineView.BindingContext = timelineViewModel;
        MyHealthView.BindingContext = myHealthViewModel;
    }

    protected override async void OnAppearing()
    {
        base.OnAppearing();

        // Awaited first, so the flag, member id and user read below are taken only after
        // initialization finishes.
        await _mainViewModel.InitializeAsync();

        if (_mainViewModel.IsFromHealthNavigation)
        {
           // The null check guards the int cast; if Lob is null, no sub-view loads.
           if (_mainViewModel.CurrentUser?.Lob != null)
                MyHealthView.OnLoadView(_mainViewModel.SelectedMemberId, (int)_mainViewModel.CurrentUser.Lob);            
        }
        else
        {
            TimelineView.OnLoadView(_mainViewModel.SelectedMemberId);
        }
     
    }

    protected override async void OnDisappearing()
    {
        base.OnDisappearing();

        // The sub-views are cleared before the main view model, because the alerts clear still
        // reads the member, role and Lob from it.
        TimelineView.ClearView();

        if (_mainViewModel.CurrentUser?.Lob != null)
        {
            AlertsView.ClearView(_mainViewModel.SelectedMemberId, _mainViewModel.UserRoleId, (int)_mainViewModel.CurrentUser.Lob);
        }

        MyHealthView.ClearView();

        await _mainViewModel.ClearViewModel();
    }

    private void TabMenuControl_OnOnTappedMenuItem(object? sender, EventArgs e)
    {
        // Tabs are matched by title against resource strings; a null sender or an unmatched title
        // does nothing.
        var menuItem = (TabMenuItem?)sender;

        if (menuItem?.Title == AppResources.Health_Tab_Alerts)
        {
            if (_mainViewModel.CurrentUser?.Lob != null)
                AlertsView.OnLoadView(_mainViewModel.SelectedMemberId, _mainViewModel.UserRoleId, (int)_mainViewModel.CurrentUser.Lob);
        }
        else if (menuItem?.Title == AppResources.Health_Tab_Timeline)
        {
            TimelineView.OnLoadView(_mainViewModel.SelectedMemberId);
        }
        else if (menuItem?.Title == AppResources.Health_Tab_MyHealth)
        {
            if (_mainViewModel.CurrentUser?.Lob != null)
                MyHealthView.OnLoadView(_mainViewModel.SelectedMemberId, (int)_mainViewModel.CurrentUser.Lob);
        }
    }
}
