/*
 * Code-behind for a page whose plan-options and dependents sub-views each get their own view
 * model. On appearing, it registers once for AddDependent messages. Each message reloads the page
 * through a separate path and passes the new dependent to the dependents view. Otherwise it
 * reloads the plan and options, and tab taps refresh whichever sub-view was picked.
 */
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Maui.Controls;
using System;
using System.Threading.Tasks;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.MyPlan;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Messages;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.TextResources;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.MyPlan;

public partial class MyPlanPage : ContentPage
{
    private readonly MyPlanViewModel _viewModel;
    /// <summary>
    /// Set while a message-driven reload runs, so an OnAppearing that fires meanwhile skips its own
    /// full reload.
    /// </summary>
    private bool _isFromMessenger;

    public MyPlanPage(MyPlanViewModel viewModel,
        MyPlanOptionsViewModel optionsViewModel,
        DependentsListViewModel dependentsViewModel)
    {
        InitializeComponent();
        BindingContext = _viewModel = viewModel;
        MyPlanOptionsView.BindingContext = optionsViewModel;
        MyPlanDependentsView.BindingContext = dependentsViewModel;
    }

    protected override async void OnAppearing()
    {
        base.OnAppearing();
        // The registration check stops repeated appearances from stacking duplicate handlers for
        // the same recipient.
        if (!WeakReferenceMessenger.Default.IsRegistered<AddDependent>(this))
        {
            WeakReferenceMessenger.Default.Register<AddDependent>(this, async (_, m) =>
            {
                _isFromMessenger = true;
                await _viewModel.OnLoadMyPlanPage(false);
                _viewModel.ReloadFromNewDependentAdded();
                await Task.Delay(100);
                await MyPlanDependentsView.OnAddDependent(m.Value);
                _isFromMessenger = false;
            });
        }

        if (_isFromMessenger)
        {
            return;
        }

        // Normal path: full load with true, unlike the message handler's false.
        await _viewModel.OnLoadMyPlanPage(true);
        MyPlanOptionsView.OnLoadPlanOptionsView();
    }

    protected override void OnDisappearing()
    {
        base.OnDisappearing();
        _viewModel.OnDisappearing();
    }

    private void TabMenuControl_OnOnTappedMenuItem(object sender, EventArgs e)
    {
        // Only a tab titled like the first tab resource loads options; any other tab falls through
        // to dependents.
        if (((Source.Common.Controls.TabMenu.Models.TabMenuItem)sender).Title == AppResources.MyPlan_MyPlan_TabTitleOne)
        {
            MyPlanOptionsView.OnLoadPlanOptionsView();
            return;
        }

        MyPlanDependentsView.OnLoadDependentsView();
    }
}
