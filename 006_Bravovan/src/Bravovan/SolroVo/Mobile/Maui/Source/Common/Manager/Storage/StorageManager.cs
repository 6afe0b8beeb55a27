/*
 * Wraps MAUI Preferences and SecureStorage behind async methods. Apart from the secure-storage
 * calls, these methods finish synchronously and return completed tasks. Objects are kept as
 * Newtonsoft JSON, offset dates as round-trip text, the theme as an enum name, and user
 * preferences under a key built from each member id. When nothing is stored, reads fall back to an
 * empty string, null, false, SystemDefault or a new object.
 */
using System;
using System.Globalization;
using System.Threading.Tasks;
using Microsoft.Maui.Storage;
using Newtonsoft.Json;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Storage;

/// <summary>
/// Keeps the signed-in user in secure storage (as JSON, under StorageConstants.UserKey, the key the
/// sign-out removes) and the user's settings in preferences.
/// </summary>
public class StorageManager : IStorageManager
{
	/// <summary>
	/// An empty string means no language was chosen; TextResourceManager then picks one from the
	/// device.
	/// </summary>
	public Task<string> GetLanguagePreferenceAsync() =>
		Task.FromResult(Preferences.Default.Get(StorageConstants.LanguagePreference, string.Empty));

	public Task SetLanguagePreferenceAsync(string language)
	{
		Preferences.Default.Set(StorageConstants.LanguagePreference, language);
		return Task.CompletedTask;
	}

	public Task<DateTime?> GetUserLastActiveDateAsync()
	{
		// ContainsKey separates "never stored", which gives null, from a stored date, so MinValue
		// never stands in for a missing one.
		DateTime? date = Preferences.Default.ContainsKey(StorageConstants.UserLastActiveDate)
			? Preferences.Default.Get(StorageConstants.UserLastActiveDate, DateTime.MinValue)
			: null;
		return Task.FromResult(date);
	}

	public Task SetUserLastActiveDateAsync(DateTime lastActiveDate)
	{
		Preferences.Default.Set(StorageConstants.UserLastActiveDate, lastActiveDate);
		return Task.CompletedTask;
	}

	/// <summary>Stores the user; null removes it (the member signed out or is being replaced).</summary>
	public async Task SetCurrentUserInformationAsync(App.Models.User user)
	{
		if (user == null)
		{
			// Remove is synchronous, hence the early return without an await.
			SecureStorage.Default.Remove(StorageConstants.UserKey);
			return;
		}

		await SecureStorage.Default.SetAsync(StorageConstants.UserKey, JsonConvert.SerializeObject(user));
	}

	public async Task<App.Models.User> GetCurrentUserInformationAsync()
	{
		var json = await SecureStorage.Default.GetAsync(StorageConstants.UserKey);
		// A missing or empty entry gives null without reaching the deserializer.
		return string.IsNullOrEmpty(json) ? null : JsonConvert.DeserializeObject<App.Models.User>(json);
	}

	/// <summary>A stored member or member guest is signed in; a guest never is.</summary>
	public async Task<bool> IsMemberLoggedAsync()
	{
		var user = await GetCurrentUserInformationAsync();
		// With no stored user, Role is null, the pattern fails, and the result is false.
		return user?.Role is AppEnums.UserRole.Member or AppEnums.UserRole.MemberGuest;
	}

	public Task<bool> GetBiometricPreferenceAsync() =>
		Task.FromResult(Preferences.Default.Get(StorageConstants.BiometricPreference, false));

	public Task SetBiometricPreferenceAsync(bool preference)
	{
		Preferences.Default.Set(StorageConstants.BiometricPreference, preference);
		return Task.CompletedTask;
	}

	/// <summary>The member's preferences, or a new empty set when none were saved yet.</summary>
	public Task<UserPreferences> GetUserPreferences(string memberId)
	{
		var json = Preferences.Default.Get(UserPreferencesKey(memberId), string.Empty);
		// Both an empty entry and stored JSON "null" end up as null here and become a new
		// UserPreferences.
		var preferences = string.IsNullOrEmpty(json) ? null : JsonConvert.DeserializeObject<UserPreferences>(json);
		return Task.FromResult(preferences ?? new UserPreferences());
	}

	/// <summary>Saves the preferences of the current user's member id.</summary>
	public async Task SetUserPreferences(UserPreferences userPreferences)
	{
		var user = await GetCurrentUserInformationAsync();
		// With no stored user the member id is null, so the key ends in a bare underscore;
		// GetUserPreferences(null) reads that same entry.
		Preferences.Default.Set(UserPreferencesKey(user?.MemberId), JsonConvert.SerializeObject(userPreferences));
	}

	public Task<AppEnums.AppThemeOption> GetThemePreference()
	{
		var value = Preferences.Default.Get(StorageConstants.UserThemePreference, AppEnums.AppThemeOption.SystemDefault.ToString());
		// A stored name that no longer parses as an AppThemeOption falls back to SystemDefault.
		return Task.FromResult(Enum.TryParse(value, out AppEnums.AppThemeOption theme) ? theme : AppEnums.AppThemeOption.SystemDefault);
	}

	public Task<string> GetLatestVersionUpdate() =>
		Task.FromResult(Preferences.Default.Get(StorageConstants.LatestVersionUpdate, string.Empty));

	public Task SetLatestVersionUpdate(string version)
	{
		Preferences.Default.Set(StorageConstants.LatestVersionUpdate, version);
		return Task.CompletedTask;
	}

	public Task<DateTimeOffset?> GetLastMaintenanceCheckAsync() =>
		Task.FromResult(GetDateTimeOffset(StorageConstants.LastMaintenanceCheck));

	public Task<DateTimeOffset?> GetLastMaintenanceCheckEndDateAsync() =>
		Task.FromResult(GetDateTimeOffset(StorageConstants.LastMaintenanceCheckEndDate));

	public Task SetLastMaintenanceCheckAsync(DateTimeOffset lastMaintenanceCheck)
	{
		SetDateTimeOffset(StorageConstants.LastMaintenanceCheck, lastMaintenanceCheck);
		return Task.CompletedTask;
	}

	public Task SetLastMaintenanceCheckEndDateAsync(DateTimeOffset lastMaintenanceCheckEndDate)
	{
		SetDateTimeOffset(StorageConstants.LastMaintenanceCheckEndDate, lastMaintenanceCheckEndDate);
		return Task.CompletedTask;
	}

	/// <summary>
	/// Member id "123" gives UserPreferencesKey + "_123", so each member on the device keeps
	/// separate preferences.
	/// </summary>
	private static string UserPreferencesKey(string memberId) =>
		StorageConstants.UserPreferencesKey + "_" + memberId;

	// Preferences holds no DateTimeOffset, so the round-trip text form keeps the offset.
	private static DateTimeOffset? GetDateTimeOffset(string key)
	{
		var value = Preferences.Default.Get(key, string.Empty);
		// Missing or unparseable text gives null rather than a default date.
		return DateTimeOffset.TryParse(value, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind, out var date)
			? date
			: null;
	}

	private static void SetDateTimeOffset(string key, DateTimeOffset value) =>
		Preferences.Default.Set(key, value.ToString("o", CultureInfo.InvariantCulture));
}
