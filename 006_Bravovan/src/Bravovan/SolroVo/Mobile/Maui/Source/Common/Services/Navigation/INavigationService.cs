/*
 * Declares app navigation: initialization, route navigation with optional parameters, an access
 * type and an animation flag, external routes by application id, and pushing and popping pages.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.Maui.Controls;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Navigation;

public interface INavigationService
{
	Task InitializeAsync();

	Task NavigateToAsync(string route, Dictionary<string, object> routeParameters = null, long mainApplicationAccessType = 0L, bool animated = true);

	Task NavigateExternalToAsync(string route, long mainApplicationId);

	Task PopAsync();

	Task PushAsync(Page page);
}
