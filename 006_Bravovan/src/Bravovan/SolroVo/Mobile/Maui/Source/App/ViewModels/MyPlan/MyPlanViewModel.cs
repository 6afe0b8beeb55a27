/*
 * Drives a plan page with two tabs, one for the main holder and one for dependents.
 * OnLoadMyPlanPage logs the view, then LoadTabMenu reads the stored current user, decides whether
 * tabs show at all, marks the selected tab and builds the tab items bound to the two generated tab
 * commands. ApplyQueryAttributes can set SetDependentTab, which LoadTabMenu then consumes, or can
 * switch to the dependents tab directly. OnDisappearing clears the state so the next load rebuilds
 * it from scratch.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Base;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Controls.TabMenu.Models;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Helpers;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Logs;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Storage;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Authentication;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.TextResource;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.User;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Navigation;
using CommunityToolkit.Maui.Core;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.TextResources;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.MyPlan;

public partial class MyPlanViewModel : ViewModelBase
{
    #region Variables

    IStorageManager storageManager;
    ILogManager logManager;

    [ObservableProperty]
    private bool _isTabVisible;

    [ObservableProperty]
    private List<TabMenuItem> _tabMenuItems;

    [ObservableProperty]
    private bool _isMainHolderSelected;

    [ObservableProperty]
    private bool _isDependentsSelected;

    /// <summary>
    /// Set from navigation query, read and then cleared at the end of LoadTabMenu.
    /// </summary>
    [ObservableProperty]
    private bool _setDependentTab;

    [ObservableProperty]
    private string _typeNamespace;

    #endregion

    public MyPlanViewModel(INavigationService navigationService, ITextResourceManager textResourceManager,
        IPopupService popupService, IDialogManager dialogManager, IAuthenticationManager authenticationManager,
        IUserService userService, ILogManager logManager, IStorageManager storageManager)
        : base(navigationService, textResourceManager, popupService, dialogManager, authenticationManager, userService, logManager)
    {
        this.storageManager = storageManager;
        this.logManager = logManager;
    }

    private User? CurrentUser { get; set; }

    /// <summary>
    /// The toolkit generates DependentsTabButtonClickedCommand from this method, and LoadTabMenu
    /// binds that command to the dependents tab.
    /// </summary>
    [RelayCommand]
    public async Task OnDependentsTabButtonClicked()
    {
        IsMainHolderSelected = false;
        IsDependentsSelected = true;

        await logManager.Log(AppEnums.LogAction.ViewDependentList);
    }

    [RelayCommand]
    public async Task OnOptionsTabButtonClicked()
    {
        IsMainHolderSelected = true;
        IsDependentsSelected = false;

        await logManager.Log(AppEnums.LogAction.ViewMyPlanList);
    }

    #region Private Methods

    private async Task LoadTabMenu(bool renderMyPlanTab)
    {
        // Starts empty so that, when tabs are hidden, the page gets an empty tab list instead of a
        // previous one.
        TabMenuItems = new List<TabMenuItem>();

        var currentUser = await storageManager.GetCurrentUserInformationAsync();
        CurrentUser = currentUser;

        // The property pattern yields false for a null user, so a missing user hides the tabs.
        IsTabVisible = CurrentUser is { Lob: AppEnums.Lob.Commercial, IsImpersonated: false };

        IsDependentsSelected = false;
        IsMainHolderSelected = false;

        // For example, OnLoadMyPlanPage(false) selects the dependents tab; the default true
        // selects the plan tab.
        if (!renderMyPlanTab)
        {
            IsDependentsSelected = true;
        }
        else
        {
            IsMainHolderSelected = true;
        }

        // IsActive is copied from the selection flags when the items are built, so later flag
        // changes need ReloadFromNewDependentAdded to update the items.
        if (IsTabVisible)
        {
            TabMenuItems = new List<TabMenuItem>
            {
                new TabMenuItem
                {
                    Title = AppResources.MyPlan_MyPlan_TabTitleOne,
                    OnTapCommand = OptionsTabButtonClickedCommand,
                    IsActive = IsMainHolderSelected
                },
                new TabMenuItem
                {
                    Title = AppResources.MyPlan_MyPlan_Dependents,
                    OnTapCommand = DependentsTabButtonClickedCommand,
                    IsActive = IsDependentsSelected
                }
            };
        }

        // The flag is cleared after a one-second wait, so a later load without that query is not
        // forced onto the dependents tab.
        if (SetDependentTab)
        {
            ReloadFromNewDependentAdded();
            await Task.Delay(1000);
            SetDependentTab = false;
        }
    }

    #endregion

    #region Public Methods

    public async Task OnLoadMyPlanPage(bool renderMyPlanTab = true)
    {
        // Logging runs outside the try, so its exceptions reach the caller, while failures while
        // loading tabs are only tracked.
        await logManager.Log(AppEnums.LogAction.ViewMyPlan);

        try
        {
            await LoadTabMenu(renderMyPlanTab);
        }
        catch (Exception ex)
        {
            ErrorTrackingHelper.TrackError(ex);
        }
    }

    public void ReloadFromNewDependentAdded()
    {
        IsMainHolderSelected = false;
        IsDependentsSelected = true;

        if (TabMenuItems == null)
        {
            return;
        }
        foreach (var tabMenuItem in TabMenuItems)
        {
            // Finds the dependents tab by comparing titles with the same resource string used when
            // building the items.
            tabMenuItem.IsActive = tabMenuItem.Title == AppResources.MyPlan_MyPlan_Dependents;
        }

        // Replacing the list with a new instance makes the generated setter see a changed
        // reference and raise its change notification.
        TabMenuItems = new List<TabMenuItem>(TabMenuItems);
    }

    public void OnDisappearing()
    {
        try
        {
            // Resets everything LoadTabMenu sets except SetDependentTab, which it already clears
            // itself.
            CurrentUser = default;
            IsTabVisible = false;
            TabMenuItems = new List<TabMenuItem>();
            IsMainHolderSelected = false;
            IsDependentsSelected = false;
        }
        catch (Exception ex)
        {
            ErrorTrackingHelper.TrackError(ex);
        }
    }

    public override void ApplyQueryAttributes(IDictionary<string, object> query)
    {
        if (query.TryGetValue("BackToMyPlanDependentTab", out var backToMyPlanDependentTab))
        {
            // A present value that is not a bool makes this cast throw.
            SetDependentTab = (bool)backToMyPlanDependentTab;
        }

        if (query.TryGetValue("BackFromNewDependentAdded", out var backFromNewDependentAdded))
        {
            // Only the key's presence matters; its value is ignored.
            ReloadFromNewDependentAdded();
        }

        base.ApplyQueryAttributes(query);
    }

    #endregion
}
