/*
 * Loads health alerts for the selected dependent through the AlertsViewModel set as binding
 * context. Setting DependentSelected loads alerts right away once Loaded has fired. Before that,
 * it stores the member id, user role id and lob in _pendingInit, and the Loaded handler runs that
 * load. While loaded, the view listens for the view model's scroll-to-top request. Tapping an
 * alert selects it and shows the view model's actions in a dialog.
 */
using CommunityToolkit.Mvvm.Input;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Health;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog;
using DialogMenuItem = Bravovan.SolroVo.Mobile.Maui.Source.Common.Models.ActionItem;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Health.Alerts;

public partial class AlertsView : ContentView
{
    public static readonly BindableProperty DependentSelectedProperty = BindableProperty.Create(nameof(DependentSelected), typeof(Models.Health.DependentSelected), typeof(AlertsView), default(Models.Health.DependentSelected), BindingMode.OneWay, propertyChanged: OnPropertyChanged);

    private bool _isLoaded;
    /// <summary>
    /// Holds at most one deferred load; a second property change before Loaded overwrites it, so
    /// only the latest dependent is loaded.
    /// </summary>
    private (string memberId, long? userRoleId, int lob)? _pendingInit;

    public AlertsView()
    {
        InitializeComponent();

        // When using ContentView inside a TabbedView, the control is added but may not fire Appearing on first load.
        Loaded += async (s, e) =>
        {
            if (BindingContext is AlertsViewModel viewModel)
                viewModel.ScrollToTopRequested += OnScrollToTopRequested;

            _isLoaded = true;
            if (_pendingInit is { } pending)
            {
                // Cleared before awaiting so the same pending values are not loaded again.
                _pendingInit = null;
                await OnLoadView(pending.memberId, pending.userRoleId, pending.lob);
            }
        };
        Unloaded += (s, e) =>
        {
            if (BindingContext is AlertsViewModel viewModel)
                viewModel.ScrollToTopRequested -= OnScrollToTopRequested;
        };
    }

    public Models.Health.DependentSelected DependentSelected
    {
        get => (Models.Health.DependentSelected)GetValue(DependentSelectedProperty);
        set => SetValue(DependentSelectedProperty, value);
    }

    private void OnScrollToTopRequested()
    {
        // Queued on the main thread, and index 0 is requested only when the source is an
        // IEnumerable<object> with at least one item.
        MainThread.BeginInvokeOnMainThread(() =>
        {
            if (AlertsCollectionView.ItemsSource != null
                && AlertsCollectionView.ItemsSource is IEnumerable<object> itemsEnumerable
                && itemsEnumerable.Any())
            {
                AlertsCollectionView.ScrollTo(0, position: ScrollToPosition.Start, animate: false);
            }
        });
    }

    private static void OnPropertyChanged(BindableObject bindable, object oldValue, object newValue)
    {
        // A null or differently typed new value is ignored, so clearing the property leaves the
        // current alerts in place.
        if (bindable is not AlertsView view || newValue is not Models.Health.DependentSelected dependentSelected)
            return;

        if (view._isLoaded)
            _ = view.OnLoadView(dependentSelected.MemberId, dependentSelected.UserRoleId, dependentSelected.Lob);
        else
            view._pendingInit = (dependentSelected.MemberId, dependentSelected.UserRoleId, dependentSelected.Lob);
    }

    public async Task OnLoadView(string memberId, long? userRoleId, int lob)
    {
        if (BindingContext is AlertsViewModel viewModel)
        {
            viewModel.SetDefaultSettings(memberId, userRoleId, lob);
            // Settings are applied first, then alerts load on the main thread.
            await MainThread.InvokeOnMainThreadAsync(viewModel.OnLoadAlerts);
        }
    }

    public void ClearView(string memberId, long? userRoleId, int lob)
    {
        // Without a handler the call returns without touching the view model.
        if (Handler is null)
            return;

        if (BindingContext is AlertsViewModel viewModel)
            viewModel.SetDefaultSettings(memberId, userRoleId, lob);
    }

    private async void OnAlertTapped(object sender, EventArgs e)
    {
        // Only a Button whose CommandParameter is an Alert is handled; other taps do nothing.
        if (sender is Button button && BindingContext is AlertsViewModel viewModel && button.CommandParameter is Models.Health.Alert alert)
        {
            // The alert is selected before GetActions is called, so the action list is requested
            // after the selection is set.
            viewModel.SetSelectedAlert(alert);
            List<DialogMenuItem?>? actions = viewModel.GetActions();
            await MauiProgram.GetService<IDialogManager>().ShowActionsListAsync(actions);
        }
    }
}
