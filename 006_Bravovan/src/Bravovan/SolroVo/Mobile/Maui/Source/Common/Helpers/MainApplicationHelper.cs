/*
 * Loads the user's main applications from the API, maps each item into a MainApplicationModel,
 * saves the list through the user-application manager, and then rebuilds or relabels the Shell tab
 * bar on the UI thread. Signed-in users are queried with their impersonation and
 * individual-account flags. Guests use a separate endpoint and are passed as guest whenever the
 * tab bar is touched. The three services are resolved once and shared by every call, and failures
 * are sent to error tracking rather than thrown.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Storage;
using System;
using System.Linq;
using System.Threading.Tasks;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models.MainApplicationModel;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models.MainApplicationModel.AccessTypes;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Storage;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.UserApplications;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.MainApplications;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.MainApplications.ApiResources;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Helpers;

public static class MainApplicationHelper
{
    /// <summary>
    /// Static fields keep these services for the life of the process; each is fetched once through
    /// MauiProgram.GetService.
    /// </summary>
    private static readonly IMainApplicationsService _mainApplicationsService = MauiProgram.GetService<IMainApplicationsService>();
    private static readonly IStorageManager _storageManager = MauiProgram.GetService<IStorageManager>();
    private static readonly IUserApplication _userApplicationManager = MauiProgram.GetService<IUserApplication>();

    /// <summary>
    /// Returns true whenever nothing throws, even if the API returned no items. In that case the
    /// previously saved applications stay in place and the tab bar step still runs.
    /// </summary>
    public static async Task<bool> GetMainApplications(bool updateTextTabBar = false)
    {
        try
        {
            var currentUser = await _storageManager.GetCurrentUserInformationAsync();
            var response = await _mainApplicationsService.GetMainApplicationsByLobAndLanguage(currentUser.IsImpersonated, currentUser.HasIndividualAccountType);

            if (response != null && response.Items is { Count: > 0 })
            {
                var mainApplications = response.Items
                    .Select(MapMainApplications)
                    .ToList();

                await _userApplicationManager.SaveUserApplications(mainApplications);
            }

            // The flag chooses between only refreshing tab texts and fully loading the tab items.
            // The impersonation flag is what gets passed as the guest-or-member-guest argument.
            if (updateTextTabBar)
            {
                await UpdateTabBarTexts(currentUser.IsImpersonated);
            }
            else
            {
                await ConfigureTabBar(currentUser.IsImpersonated);
            }

            return true;
        }
        catch (Exception ex)
        {
            ErrorTrackingHelper.TrackError(ex, new { updateTextTabBar });
            return false;
        }
    }

    /// <summary>
    /// Unlike GetMainApplications, a null or empty response returns false without saving. The tab
    /// bar is never rebuilt here; only its texts are refreshed, and only when the flag is set.
    /// </summary>
    public static async Task<bool> ReloadMainApplications(bool updateTextTabBar = false)
    {
        try
        {
            var currentUser = await _storageManager.GetCurrentUserInformationAsync();

            if (currentUser == null)
            {
                return false;
            }
            // Guests go to the guest endpoint with text refresh forced on, and the result is true
            // whether or not that call worked, because the guest method swallows its own errors.
            if (currentUser.Role == AppEnums.UserRole.Guest)
            {
                await GetMainApplicationsRoleGuest(updateTextTabBar: true);
                return true;
            }
            var response = await _mainApplicationsService.GetMainApplicationsByLobAndLanguage(currentUser.IsImpersonated, currentUser.HasIndividualAccountType);

            if (response is null || response.Items is not { Count: > 0 })
            {
                return false;
            }
            var mainApplications = response.Items
                .Select(MapMainApplications)
                .ToList();

            await _userApplicationManager.SaveUserApplications(mainApplications);

            if (updateTextTabBar)
            {
                await UpdateTabBarTexts(currentUser.IsImpersonated);
            }

            return true;
        }
        catch (Exception ex)
        {
            ErrorTrackingHelper.TrackError(ex, new { updateTextTabBar });
            return false;
        }
    }

    /// <summary>
    /// Returns nothing, so callers cannot tell whether the load or the tab update failed; errors
    /// are only tracked.
    /// </summary>
    public static async Task GetMainApplicationsRoleGuest(bool updateTextTabBar = false)
    {
        try
        {
            var response = await _mainApplicationsService.GetRoleGuestMainApplications();
            if (response?.Items.Count > 0)
            {
                var mainApplications = response.Items
                    .Select(MapMainApplications)
                    .ToList();

                await _userApplicationManager.SaveUserApplications(mainApplications);
            }

            if (updateTextTabBar)
            {
                await UpdateTabBarTexts(isGuestOrMemberGuest: true);
            }
            else
            {
                await ConfigureTabBar(isGuestOrMemberGuest: true);
            }
        }
        catch (Exception ex)
        {
            ErrorTrackingHelper.TrackError(ex, new { updateTextTabBar });
        }
    }

    /// <summary>
    /// A missing MainApplicationId becomes 0. The access and application type ids are cast straight
    /// to their enums, so a value with no named member is kept as a raw number rather than
    /// rejected.
    /// </summary>
    private static MainApplicationModel MapMainApplications(MainApplicationItem application)
    {
        return new MainApplicationModel
        {
            MainApplicationId = application.MainApplicationId ?? 0,
            Title = application.Title,
            OrderIndex = application.OrderIndex,
            QuickAccessOrderIndex = application.QuickAccessOrderIndex,
            IconName = application.IconName,
            NavigationRoute = application.NavigationRoute,
            ExternalNavigationRoute = application.ExternalNavigationRoute,
            AccessTypeId = (AppEnums.MainApplicationAccessType)application.AccessTypeId,
            ApplicationTypeId = (AppEnums.MainApplicationApplicationType)application.ApplicationTypeId,
            IsEnabled = application.IsEnabled,
            ReasonDisabledTitle = application.ReasonDisabledTitle,
            ReasonDisabledMessage = application.ReasonDisabledMessage,
            TypePageNamespace = application.TypePageNamespace,
            OptionalValue = application.OptionalValue,
            OptionalMessage = application.OptionalMessage
        };
    }

    /// <summary>
    /// Shell members are used on the UI thread, so the work is marshalled there. The cast assumes
    /// Shell.Current is the app's AppShell and throws otherwise.
    /// </summary>
    private static async Task UpdateTabBarTexts(bool isGuestOrMemberGuest)
    {
        await MainThread.InvokeOnMainThreadAsync(async () =>
        {
            var shell = (AppShell)Shell.Current;
            await shell.UpdateTabBarTexts(isGuestOrMemberGuest);
        });
    }

    private static async Task ConfigureTabBar(bool isGuestOrMemberGuest)
    {
        await MainThread.InvokeOnMainThreadAsync(async () =>
        {
            var shell = (AppShell)Shell.Current;
            await shell.LoadTabBarItems(isGuestOrMemberGuest);
        });
    }

    public static async Task CleanUserApplications()
    {
        await _userApplicationManager.CleanUserApplications();
    }

    /// <summary>
    /// Compares each tab item's page type full name with the given string. Items without a page
    /// type never match, and null is returned when nothing matches.
    /// </summary>
    public static async Task<TabBarItemModel> FindApplicationByNamespace(string typePageNamespace)
    {
        var tabApplications = await _userApplicationManager.GetTabBarItems();

        TabBarItemModel application = tabApplications.FirstOrDefault(x => x.TypePage?.FullName == typePageNamespace);

        return application;
    }

    public static void UpdateLastReloadTimestamp()
    {
        // Stores the current UTC time as a tick count (a long) for later comparison; nothing in
        // this class reads it.
        Preferences.Set(CacheConstants.LastDateUserAppCheckInKey, DateTime.UtcNow.Ticks);
    }
}
