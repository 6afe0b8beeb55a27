/*
 * Declares the asynchronous contract for persisted app state: the language, the last-active date,
 * the current user, biometric and theme choices, per-member preferences, the last seen version and
 * the maintenance-check timestamps. Most values come in Get/Set pairs, but the theme has only a
 * getter here.
 */
using System;
using System.Threading.Tasks;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Storage;

public interface IStorageManager
{
	Task<string> GetLanguagePreferenceAsync();

	Task SetLanguagePreferenceAsync(string language);

	/// <summary>
	/// The nullable result leaves room for a date that has not been stored yet.
	/// </summary>
	Task<DateTime?> GetUserLastActiveDateAsync();

	Task SetUserLastActiveDateAsync(DateTime lastActiveDate);

	Task SetCurrentUserInformationAsync(Bravovan.SolroVo.Mobile.Maui.Source.App.Models.User user);

	Task<Bravovan.SolroVo.Mobile.Maui.Source.App.Models.User> GetCurrentUserInformationAsync();

	Task<bool> IsMemberLoggedAsync();

	Task<bool> GetBiometricPreferenceAsync();

	Task SetBiometricPreferenceAsync(bool preference);

	Task<UserPreferences> GetUserPreferences(string memberId);

	Task SetUserPreferences(UserPreferences userPreferences);

	Task<AppEnums.AppThemeOption> GetThemePreference();

	Task<string> GetLatestVersionUpdate();

	Task SetLatestVersionUpdate(string version);

	/// <summary>
	/// The start and the end of the maintenance check are read separately, each as a nullable
	/// DateTimeOffset, and are written by the two setters below.
	/// </summary>
	Task<DateTimeOffset?> GetLastMaintenanceCheckAsync();

	Task<DateTimeOffset?> GetLastMaintenanceCheckEndDateAsync();

	Task SetLastMaintenanceCheckAsync(DateTimeOffset lastMaintenanceCheck);

	Task SetLastMaintenanceCheckEndDateAsync(DateTimeOffset lastMaintenanceCheckEndDate);
}
