/*
 * Declares access to the user's stored main applications: saving and clearing the list, counting
 * selections per app and user, and building the tab bar, more menu, health, plan and quick-access
 * item lists. A single application is looked up either by its id or by a route paired with an
 * access type.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models.Health;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models.MainApplicationModel;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models.MainApplicationModel.AccessTypes;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.UserApplications;

public interface IUserApplication
{
	Task IncreaseAppSelectionCountAsync(long appId, Bravovan.SolroVo.Mobile.Maui.Source.App.Models.User user);

	Task<List<TabBarItemModel>> GetTabBarItems();

	Task<List<MenuMoreItemModel>> GetMoreItems();

	Task<List<MyHealthOptionItem>> GetMyHealthItems();

	Task<List<MainApplicationModel>> GetQuickAccessItems();

	Task SaveUserApplications(List<MainApplicationModel> mainApplications);

	Task CleanUserApplications();

	Task<List<MyPlanOptionsItem>> GetMyPlanItems();

	Task<MainApplicationModel> GetApplicationById(long mainApplicationId);

	Task<MainApplicationModel> GetApplicationByRoute(string route, long mainApplicationAccessType);
}
