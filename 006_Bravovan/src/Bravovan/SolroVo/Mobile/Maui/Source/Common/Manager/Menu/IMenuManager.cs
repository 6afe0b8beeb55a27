/*
 * Records MenuConsumption entries, returns the qty most selected ones, and clears them all.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Menu
{
    public interface IMenuManager
    {
        Task InsertOrUpdate(MenuConsumption menuConsumption);
        Task<List<MenuConsumption>> GetMostSelectedMenu(int qty);
        Task RemoveAll();
    }
}
