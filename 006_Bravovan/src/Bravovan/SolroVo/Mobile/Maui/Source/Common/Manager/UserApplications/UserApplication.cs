/*
 * Sorts a full list of application entries into five cached section lists (tab bar, menu more,
 * quick access, my health, my plan), then builds UI item models from those lists on demand.
 * SaveUserApplications writes the same cache keys that the getters and lookups read, and
 * CleanUserApplications removes all five. Selections recorded through the menu manager feed
 * GetQuickAccessItems, which combines fixed entries, the most selected apps and ordered fallbacks
 * into at most three results. Lookups by id or route scan the five lists in a fixed order and
 * return the first match or null.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models.Health;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models.MainApplicationModel;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models.MainApplicationModel.AccessTypes;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Cache;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Device;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Logs;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Menu;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.TextResources;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.UserApplications;
using User = Bravovan.SolroVo.Mobile.Maui.Source.App.Models.User;

public class UserApplication : IUserApplication
{
    /// <summary>
    /// Injected services are kept for the instance's lifetime and are not reassigned after the
    /// constructor.
    /// </summary>
    IMenuManager _menuManager;
    ILogManager _logManager;
    ICacheManager _cacheManager;
    IDeviceManager _deviceManager;
    public UserApplication(IMenuManager menuManager, ILogManager logManager, ICacheManager cacheManager,
                  IDeviceManager deviceManager)
    {
        _menuManager = menuManager;
        _logManager = logManager;
        _cacheManager = cacheManager;
        _deviceManager = deviceManager;
    }
    //Increase the count by selection of application in quick access or menu more tabs
    public async Task IncreaseAppSelectionCountAsync(long appId, User user)
    {
        // Any exception from the write is caught and passed to the log manager with the quick
        // access log action, so it does not propagate from this method.
        try
        {
            //update or insert record
            var menuConsumption = new MenuConsumption
            {
                AppId = appId,
                SelectionCount = 1
            };
            // Only the app id and a count of one are sent; how this combines with an existing
            // record for the same app is decided by the menu manager.
            await _menuManager.InsertOrUpdate(menuConsumption);
        }
        catch (Exception ex)
        {
            await _logManager.SaveAndUpload(AppEnums.LogAction.HomeQuickAccessOptionSqlite, ex.ToString());
        }

    }
    /// <summary>
    /// Get tab bar items
    /// </summary>
    /// <returns></returns>
    public async Task<List<TabBarItemModel>> GetTabBarItems()
    {
        // Icons are copied unchanged here, while the other getters pass them through
        // GetImageNameByTheme. TypePage comes from Type.GetType on the stored type name, which
        // yields null when that name cannot be resolved. Items keep the cache order, which
        // SaveUserApplications sets by OrderIndex.
        return(await _cacheManager.Get<List<MainApplicationModel>>(CacheConstants.TabBarAppsKey))
            .Select(app => new TabBarItemModel
        {
            MainAplicationId = app.MainApplicationId,
            Title = app.Title,
            Icon= app.IconName,
            Route = app.NavigationRoute,
            ExternalNavigationRoute = app.ExternalNavigationRoute,
            TypePage = Type.GetType(app.TypePageNamespace),
            IsMainApplicationEnabled = app.IsEnabled,
            ApplicationTypeId = app.ApplicationTypeId,
            ReasonDisabledMessage = app.ReasonDisabledMessage,
            ReasonDisabledTitle = app.ReasonDisabledTitle,
            AccessTypeId = app.AccessTypeId
        })
        .ToList();
    }
    /// <summary>
    /// Get more items
    /// </summary>
    /// <returns></returns>
    public async Task<List<MenuMoreItemModel>> GetMoreItems()
    {
        // A missing OrderIndex becomes index 0, so several unordered apps can share index 0 with
        // the first ordered one.
        var items = (await _cacheManager.Get<List<MainApplicationModel>>(CacheConstants.MenuMoreAppsKey))
            .Select(app => new MenuMoreItemModel
            {
                MainAplicationId = app.MainApplicationId,
                Title = app.Title,
                Icon = _deviceManager.GetImageNameByTheme(app.IconName),
                Route = app.NavigationRoute,
                MenuMoreItemIndex = app.OrderIndex ?? 0,
                IsMainApplicationEnabled = app.IsEnabled,
                ApplicationTypeId = app.ApplicationTypeId,
                ReasonDisabledMessage = app.ReasonDisabledMessage,
                ReasonDisabledTitle = app.ReasonDisabledTitle,
                ExternalNavigationRoute = app.ExternalNavigationRoute,
                AccessTypeId = app.AccessTypeId
            })
            .ToList();

        return items;
    }
    /// <summary>
    /// Get my plan item
    /// </summary>
    /// <returns></returns>
    public async Task<List<MyPlanOptionsItem>> GetMyPlanItems()
    {
        // OrderIndex defaults to 0 as in GetMoreItems, and AccessTypeId is cast to long for this
        // model, unlike the other item models.
        var items = (await _cacheManager.Get<List<MainApplicationModel>>(CacheConstants.MyPlanAppsKey))
            .Select(app => new MyPlanOptionsItem
            {
                MainAplicationId = app.MainApplicationId,
                Title = app.Title,
                Icon = _deviceManager.GetImageNameByTheme(app.IconName),
                Route = app.NavigationRoute,
                OrderIndex = app.OrderIndex ?? 0,
                IsMainApplicationEnabled = app.IsEnabled,
                ReasonDisabledMessage = app.ReasonDisabledMessage,
                ReasonDisabledTitle = app.ReasonDisabledTitle,
                OptionalMessage = app.OptionalMessage,
                AccessTypeId = (long)app.AccessTypeId
            })
            .ToList();

        return items;
    }
    /// <summary>
    /// Get items from my health application
    /// </summary>
    /// <returns></returns>
    public async Task<List<MyHealthOptionItem>> GetMyHealthItems()
    {
        // The description is built by inserting the app's OptionalValue into a localized format
        // string, and the main application id is stored in the model's Id field.
        var items = (await _cacheManager.Get<List<MainApplicationModel>>(CacheConstants.MyHealthAppsKey))
            .Select(app => new MyHealthOptionItem
            {
                Id = app.MainApplicationId,
                Title = app.Title,
                ImageUrl = _deviceManager.GetImageNameByTheme(app.IconName),
                Description = string.Format(AppResources.MyHealthOptionItemDescription_AllAccess, app.OptionalValue),
                IsMainAppplicationEnabled = app.IsEnabled,
                ReasonDisabledTitle = app.ReasonDisabledTitle,
                ReasonDisabledMessage = app.ReasonDisabledMessage,
                AccessTypeId = app.AccessTypeId
            })
            .ToList();

        return items;
    }
    /// <summary>
    /// Get quick access items
    /// </summary>
    /// <returns></returns>
    public async Task<List<MainApplicationModel>> GetQuickAccessItems()
    {
        // The fixed list and the menu more list are both read before the null check, and the menu
        // more list serves as the pool for selected apps and for both fallback steps.
        var fixedQuickAccessApp = await _cacheManager.Get<List<MainApplicationModel>>(CacheConstants.QuickAccessAppsKey);
        var allApps = await _cacheManager.Get<List<MainApplicationModel>>(CacheConstants.MenuMoreAppsKey);

        // Asks for the three most selected apps, matching the cap of three applied to every return
        // below.
        var selectedMenus = await _menuManager.GetMostSelectedMenu(3);

        // An absent fixed list ends the method with an empty result, even when selections exist.
        if (fixedQuickAccessApp == null)
            return new List<MainApplicationModel>();

        // The result is a new list, so the Add calls below do not change the list instance
        // returned by the cache.
        var result = new List<MainApplicationModel>(fixedQuickAccessApp).ToList();

        if (selectedMenus is not null && selectedMenus.Count > 0)
        {
            // The id set keeps each app in the result at most once across fixed, selected and
            // fallback entries.
            var resultAppIds = new HashSet<long>(result.Select(x => x.MainApplicationId));

            // Each selection is mapped to the menu more app with the same id, and selections with
            // no such app produce null and are skipped. Example: fixed [A] with selections [B, A,
            // C] adds B (count 2), skips A as a duplicate and adds C (count 3), then returns [A,
            // B, C].
            foreach (var app in selectedMenus.Select(selectedMenu => allApps.FirstOrDefault(app => app.MainApplicationId == selectedMenu.AppId)))
            {
                if (app != null && !resultAppIds.Contains(app.MainApplicationId))
                {
                    result.Add(app);
                    resultAppIds.Add(app.MainApplicationId);
                }

                // Returns as soon as three apps are collected, so later selections are not
                // examined.
                if (result.Count >= 3)
                    return result.Take(3).ToList();
            }
        }

        // This also covers a fixed list that already holds three or more apps, and only its first
        // three are kept.
        if (result != null && result.Count >= 3)
        {
            return result.Take(3).ToList();
        }
        else
        {
            var resultAppIds = new HashSet<long>(result.Select(x => x.MainApplicationId));

            // First fallback takes apps that have a QuickAccessOrderIndex, in ascending index
            // order, and only as many as the free slots. Example: with two apps already in the
            // result, 3 - 2 = 1 app is taken.
            var recentApps = allApps
                .Where(app => !resultAppIds.Contains(app.MainApplicationId) && app.QuickAccessOrderIndex.HasValue)
                .OrderBy(app => app.QuickAccessOrderIndex)
                .Take(3 - result.Count)
                .ToList();

            result.AddRange(recentApps);
            resultAppIds.UnionWith(recentApps.Select(x => x.MainApplicationId));

            // A count above two means all three slots are now filled.
            if (result.Count > 2)
            {
                return result.Take(3).ToList();
            }
            else
            {
                // Last fallback takes unused menu more apps in cache order, whether or not they
                // have a quick access index. The result can still hold fewer than three apps when
                // the pool runs out.
                var fillRecentApps = allApps
                    .Where(app => !resultAppIds.Contains(app.MainApplicationId))
                    .Take(3 - result.Count)
                    .ToList();

                result.AddRange(fillRecentApps);
            }
        }

        // The final Take(3) caps the result after the last fallback step.
        return result.Take(3).ToList();

    }

    /// <summary>
    /// Save application items into local storage
    /// </summary>
    public async Task SaveUserApplications(List<MainApplicationModel> featureApplications)
    {
        //Apps for TabBar
        var tabBarApplications = featureApplications
            .Where(x => x.AccessTypeId == AppEnums.MainApplicationAccessType.TabBarAccess)
            .OrderBy(x => x.OrderIndex)
            .ToList();

        //Apps for menu more
        var menuMoreApplications = featureApplications
            .Where(x => x.AccessTypeId == AppEnums.MainApplicationAccessType.MenuMoreAccess 
            || x.AccessTypeId == AppEnums.MainApplicationAccessType.MenuMoreAccessAndFixedQuickAccess)
            .OrderBy(x => x.OrderIndex)
            .ToList();
        //Apps for Quick Access
        var quickAccessApplications = featureApplications
            .Where(x => x.AccessTypeId == AppEnums.MainApplicationAccessType.FixedQuickAccess 
            || x.AccessTypeId == AppEnums.MainApplicationAccessType.MenuMoreAccessAndFixedQuickAccess)
            .OrderBy(x => x.QuickAccessOrderIndex)
            .ToList();
        //Apps for My health
        var myHealthApplications = featureApplications
            .Where(x => x.AccessTypeId == AppEnums.MainApplicationAccessType.MyHealthAccess)
            .OrderBy(x => x.OrderIndex)
            .ToList();
        //Apps for My Plan
        var myPlanApplications = featureApplications
            .Where(x => x.AccessTypeId == AppEnums.MainApplicationAccessType.MyPlanAccess)
            .OrderBy(x => x.OrderIndex)
            .ToList();

        // Each section list is stored under its own key. An app of type
        // MenuMoreAccessAndFixedQuickAccess appears in both the menu more and quick access lists,
        // and an app whose access type matches none of the filters is stored in no list. The quick
        // access list is sorted by QuickAccessOrderIndex, while the other four are sorted by
        // OrderIndex.
        await _cacheManager.Add(CacheConstants.TabBarAppsKey, tabBarApplications);
        await _cacheManager.Add(CacheConstants.MenuMoreAppsKey, menuMoreApplications);
        await _cacheManager.Add(CacheConstants.QuickAccessAppsKey, quickAccessApplications);
        await _cacheManager.Add(CacheConstants.MyHealthAppsKey, myHealthApplications);
        await _cacheManager.Add(CacheConstants.MyPlanAppsKey, myPlanApplications);
    }
    /// <summary>
    /// Method to clear all app sections cache
    /// </summary>
    /// <returns></returns>
    public async Task CleanUserApplications()
    {
        // Removes the same five keys that SaveUserApplications writes, so the getters and lookups
        // find no section lists afterwards.
        await _cacheManager.Remove(CacheConstants.TabBarAppsKey);
        await _cacheManager.Remove(CacheConstants.MenuMoreAppsKey);
        await _cacheManager.Remove(CacheConstants.QuickAccessAppsKey);
        await _cacheManager.Remove(CacheConstants.MyHealthAppsKey);
        await _cacheManager.Remove(CacheConstants.MyPlanAppsKey);
    }
    /// <summary>
    /// Get Application By ID
    /// </summary>
    /// <param name="mainApplicationId"></param>
    /// <returns></returns>
    public virtual async Task<MainApplicationModel> GetApplicationById(long mainApplicationId)
    {
        // Keys are searched in this order, so an app stored in both menu more and quick access is
        // returned from the menu more list. A key with no cached list is skipped through the
        // null-conditional operator.
        string[] cacheKeys = { CacheConstants.TabBarAppsKey, CacheConstants.MenuMoreAppsKey,
                               CacheConstants.QuickAccessAppsKey, CacheConstants.MyHealthAppsKey,
                               CacheConstants.MyPlanAppsKey};

        foreach (var cacheKey in cacheKeys)
        {
            var apps = await _cacheManager.Get<List<MainApplicationModel>>(cacheKey);
            var foundApp = apps?.FirstOrDefault(x => x.MainApplicationId == mainApplicationId);

            if (foundApp != null)
            {
                return foundApp;
            }
        }
        // Null means no cached section holds an app with this id.
        return null;
    }

    public async Task<MainApplicationModel> GetApplicationByRoute(string route, long mainApplicationAccessType = 0)
    {
        // Same search order as GetApplicationById, with a route matching either the internal or
        // the external navigation route.
        string[] cacheKeys = { CacheConstants.TabBarAppsKey, CacheConstants.MenuMoreAppsKey,
                               CacheConstants.QuickAccessAppsKey, CacheConstants.MyHealthAppsKey,
                               CacheConstants.MyPlanAppsKey };

        // A non-zero access type adds a second condition, and both sides are compared as int.
        // Example: a route found only on a menu more entry returns null when the tab bar access
        // value is passed, but returns that entry when the value is 0.
        if (mainApplicationAccessType != 0)
        {
            foreach (var cacheKey in cacheKeys)
            {
                var apps = await _cacheManager.Get<List<MainApplicationModel>>(cacheKey);
                var foundApp = apps?.FirstOrDefault(x => (x.NavigationRoute == route || x.ExternalNavigationRoute == route) && (int)x.AccessTypeId == (int)mainApplicationAccessType);

                if (foundApp != null)
                {
                    return foundApp;
                }
            }
            return null;
        }

        // With the default access type of 0, the first entry with a matching route is returned
        // whatever its access type.
        foreach (var cacheKey in cacheKeys)
        {
            var apps = await _cacheManager.Get<List<MainApplicationModel>>(cacheKey);
            var foundApp = apps?.FirstOrDefault(x => x.NavigationRoute == route || x.ExternalNavigationRoute == route);

            if (foundApp != null)
            {
                return foundApp;
            }
        }
        return null;
    }
}
