/*
 * Drives the Health tab. InitializeAsync reads the stored user and a one-time cache flag that
 * marks a return from a My Health page, builds the three tabs, and selects My Health or Timeline
 * from that flag. It then loads the member selector, which for a Commercial plan that is not
 * impersonated lists the holder and the plan's dependents with photos. Choosing a member under
 * legal age caches that member's id, which InitializeAsync restores the next time the flag is set,
 * and publishes it as DependentSelected. ClearViewModel resets the tab and selector state.
 */
using System.Collections.ObjectModel;
using CommunityToolkit.Maui.Core;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models.Health;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Base;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Controls.TabMenu.Models;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Helpers;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Authentication;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Cache;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Configuration;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog.Parameters;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Logs;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Storage;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.TextResource;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Plan;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.User;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Navigation;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.TextResources;
using static Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants.AppEnums;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Health;

/// <summary>
/// The Health tab: the member selector (holder and dependents of a commercial plan) and the
/// Timeline / Alerts / My Health tabs. My Health is shown again when coming back from one of its pages.
/// </summary>
public partial class HealthViewModel : ViewModelBase
{
    /// <summary>
    /// Read once from settings when the type is first used. Members whose MemberAge reaches it are
    /// dimmed and cannot be selected.
    /// </summary>
    private static readonly int _legalAge = ConfigurationManager.Settings.MemberLegalAge;
    private readonly IStorageManager _storageManager;
    private readonly IPlanService _planService;
    private readonly ICacheManager _cacheManager;

    [ObservableProperty]
    private List<TabMenuItem> _tabMenuItems = [];

    [ObservableProperty]
    private ObservableCollection<Dependent> _dependentsList = [];

    [ObservableProperty]
    private bool _isHealthMembersViewVisible;

    [ObservableProperty]
    private bool _isTimelineViewSelected;

    [ObservableProperty]
    private bool _isAlertsViewSelected;

    [ObservableProperty]
    private bool _isMyHealthViewSelected;

    [ObservableProperty]
    private DependentSelected _dependentSelected;

    public HealthViewModel(INavigationService navigationService, ITextResourceManager textResourceManager,
        IPopupService popupService, IDialogManager dialogManager, IAuthenticationManager authenticationManager,
        IUserService userService, ILogManager logManager, IStorageManager storageManager, IPlanService planService,
        ICacheManager cacheManager)
        : base(navigationService, textResourceManager, popupService, dialogManager, authenticationManager, userService, logManager)
    {
        _storageManager = storageManager;
        _planService = planService;
        _cacheManager = cacheManager;
    }

    public User CurrentUser { get; private set; }

    public string SelectedMemberId { get; private set; }

    public long? UserRoleId => CurrentUser?.UserRoleId;

    /// <summary>True when the page shows again after a My Health page: My Health and its member stay selected.</summary>
    public bool IsFromHealthNavigation { get; private set; }

    public override async Task InitializeAsync()
    {
        CurrentUser = await _storageManager.GetCurrentUserInformationAsync();
        // The flag is removed right after it is read, so a later InitializeAsync without a new
        // flag selects Timeline.
        IsFromHealthNavigation = await _cacheManager.Get<bool>(CacheConstants.HealthTabNavigationKey);
        await _cacheManager.Remove(CacheConstants.HealthTabNavigationKey);
        // The signed-in member is the default. After a My Health page the cached selection wins,
        // and a missing cached id falls back to the default.
        SelectedMemberId = CurrentUser?.MemberId;
        if (IsFromHealthNavigation)
            SelectedMemberId = await _cacheManager.Get<string>(CacheConstants.HealthMemberIdSelectedKey) ?? SelectedMemberId;

        await LogManager.Log(LogAction.ViewHealth);

        TabMenuItems =
        [
            new TabMenuItem { Title = AppResources.Health_Tab_Timeline, OnTapCommand = TimelineTabCommand },
            new TabMenuItem { Title = AppResources.Health_Tab_Alerts, OnTapCommand = AlertsTabCommand },
            new TabMenuItem { Title = AppResources.Health_Tab_MyHealth, OnTapCommand = MyHealthTabCommand }
        ];
        // Must come after the TabMenuItems assignment, since SelectTab marks items of that list as
        // active.
        SelectTab(IsFromHealthNavigation ? 2 : 0);

        // Runs with no loader and no service error page. A failure is tracked and sets the "Error"
        // state, and because "Loading" is never set, a success leaves the state unchanged. A
        // missing connection still opens the connectivity page.
        await ExecuteServiceCallOnPageAsync(LoadMembers, showLoader: false, showErrorView: false);
    }

    private async Task LoadMembers()
    {
        DependentsList = [];
        // Also true when no user is stored; the selector is then hidden and the list stays empty.
        if (CurrentUser is not { Lob: Lob.Commercial, IsImpersonated: false })
        {
            IsHealthMembersViewVisible = false;
            return;
        }

        // The holder always comes first, built from the stored user. Dependents from the plan
        // summary follow, and there are none when the summary or its plan is null.
        var members = new List<Dependent> { new() { MemberId = CurrentUser.MemberId, FullName = $"{CurrentUser.FirstName} {CurrentUser.LastName}", Gender = CurrentUser.Gender } };
        var summary = await _planService.GetPlanSummaryAsync(CurrentUser.MemberId, true);
        members.AddRange(summary?.Plan?.Dependents ?? []);

        foreach (var member in members)
        {
            // If MemberLegalAge were 18, a dependent aged 18 would get opacity 0.5 and one aged 17
            // would get 1.
            member.Opacity = member.MemberAge >= _legalAge ? 0.5 : 1;
            member.IsSelected = member.MemberId == SelectedMemberId;
            // Photos load one member at a time. GetPhoto catches failures of the photo call, so
            // one bad photo does not stop the list.
            member.ProfileImage = await GetPhoto(member);
        }

        DependentsList = new ObservableCollection<Dependent>(members);
        // Shown only when there is at least one dependent besides the holder.
        IsHealthMembersViewVisible = DependentsList.Count > 1;
    }

    private async Task<ImageSource> GetPhoto(Dependent member)
    {
        try
        {
            var photo = await UserService.GetUserPhoto(member.MemberId, true);
            if (photo is { Length: > 0 })
                return ImageHelper.FromSafeStream(photo);
        }
        catch (Exception ex)
        {
            // The error is logged, not rethrown, and the avatar is used instead; a null or empty
            // photo also ends up with the avatar.
            await LogManager.Log(LogAction.ExceptionLog, new { Exception = ex.ToString() });
        }

        return ImageSource.FromFile(member.Gender == AppEnums.Gender.F ? "user_avatar_female" : "user_avatar_male");
    }

    /// <summary>Shows the tab at <paramref name="index"/> (0 Timeline, 1 Alerts, 2 My Health).</summary>
    private void SelectTab(int index)
    {
        // An index outside 0 to 2 clears every flag and marks no tab active.
        IsTimelineViewSelected = index == 0;
        IsAlertsViewSelected = index == 1;
        IsMyHealthViewSelected = index == 2;
        for (var i = 0; i < TabMenuItems.Count; i++)
            TabMenuItems[i].IsActive = i == index;
    }

    [RelayCommand]
    private async Task TimelineTab()
    {
        SelectTab(0);
        await LogManager.Log(LogAction.ViewHealthTimeline);
    }

    [RelayCommand]
    private async Task AlertsTab()
    {
        SelectTab(1);
        await LogManager.Log(LogAction.ViewHealthAlerts);
    }

    [RelayCommand]
    private async Task MyHealthTab()
    {
        SelectTab(2);
        await LogManager.Log(LogAction.ViewMyHealth);
    }

    /// <summary>
    /// Shows the health records of another member of the plan. Dependents of legal age keep their
    /// records private: a message is shown and the selection stays.
    /// </summary>
    [RelayCommand]
    private async Task MemberSelected(Dependent member)
    {
        // Tapping a null item or the member already shown changes nothing.
        if (member is null || member.MemberId == SelectedMemberId)
            return;

        // Members of legal age or older are refused with a message; the previous selection and
        // DependentSelected stay as they are.
        if (member.MemberAge >= _legalAge)
        {
            await DialogManager.ShowMessageAsync(new ShowMessageParameters
            {
                Title = AppResources.MyPlan_Title_Modal,
                Message = AppResources.MyPlan_Modal_Dependent_Legal_Age
            });
            return;
        }

        foreach (var item in DependentsList)
            item.IsSelected = item.MemberId == member.MemberId;

        SelectedMemberId = member.MemberId;
        // Cached so that InitializeAsync can restore this member when the page shows again after a
        // My Health page.
        await _cacheManager.Add(CacheConstants.HealthMemberIdSelectedKey, SelectedMemberId);
        // A new object each time. Lob becomes its int value, or 0 when the user or its Lob is
        // null.
        DependentSelected = new DependentSelected { MemberId = member.MemberId, Lob = (int)(CurrentUser?.Lob ?? 0), UserRoleId = UserRoleId };
    }

    public Task ClearViewModel()
    {
        IsFromHealthNavigation = false;
        IsHealthMembersViewVisible = false;
        DependentsList = [];
        TabMenuItems = [];
        // An empty state matches none of the state keys. CurrentUser and SelectedMemberId are not
        // cleared here; InitializeAsync sets them again.
        CurrentState = string.Empty;
        return Task.CompletedTask;
    }
}
