/*
 * Counts how often each menu item is chosen, keeping one cached list of MenuConsumption entries
 * matched by AppId, and returns the most chosen ones. InsertOrUpdate reads the list, changes it
 * and stores it back. RemoveAll deletes the list, so counting starts over from nothing.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Cache;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Menu;

/// <summary>
/// The menu manager.
/// </summary>
public class MenuManager : IMenuManager
{
    #region Dependencies

    private readonly ICacheManager _cacheManager;

    #endregion

    #region Constructors

    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="cache">The cache.</param>
    public MenuManager(ICacheManager cache)
    {
        _cacheManager = cache;
    }

    #endregion

    #region Public Methods

    /// <summary>
    /// Inserts or update.
    /// </summary>
    /// <param name="menuConsumption">Menu consumption.</param>
    public async Task InsertOrUpdate(MenuConsumption menuConsumption)
    {
        var currentConsumption = await _cacheManager.Get<List<MenuConsumption>>(CacheConstants.MenuConsumptionKey);
        if (currentConsumption != null && currentConsumption.Count > 0)
        {
            // A matching AppId only bumps the stored count by one, and the other values on the
            // passed item are dropped. A new AppId is appended as passed, with whatever
            // SelectionCount it carries.
            var menuConsumer = currentConsumption.FirstOrDefault(x => x.AppId == menuConsumption.AppId);
            if (menuConsumer != null)
            {
                menuConsumer.SelectionCount += 1;
            }
            else
            {
                currentConsumption.Add(menuConsumption);
            }
            await _cacheManager.Add(CacheConstants.MenuConsumptionKey, currentConsumption);
        }
        else
        {
            // Reached when no list is cached or the list is empty; the item starts the list with
            // its own count.
            var newConsumptionList = new List<MenuConsumption>() { menuConsumption };
            await _cacheManager.Add(CacheConstants.MenuConsumptionKey, newConsumptionList);
        }
    }

    /// <summary>
    /// Get the most selected menu items by the members.
    /// </summary>
    /// <param name="quantity">Quantity.</param>
    public async Task<List<MenuConsumption>> GetMostSelectedMenu(int quantity)
    {
        var currentConsumption = await _cacheManager.Get<List<MenuConsumption>>(CacheConstants.MenuConsumptionKey);
        if (currentConsumption != null)
        {
            // Ties keep list order, since the ordering is stable. Example: counts 3, 5, 1 with
            // quantity 2 give 5 then 3; a quantity of zero or less yields an empty list.
            return currentConsumption
                .OrderByDescending(x => x.SelectionCount)
                .Take(quantity)
                .ToList();
        }
        return new List<MenuConsumption>();
    }

    /// <summary>
    /// Removes all.
    /// </summary>
    public async Task RemoveAll()
    {
        await _cacheManager.Remove(CacheConstants.MenuConsumptionKey);
    }

    #endregion
}
