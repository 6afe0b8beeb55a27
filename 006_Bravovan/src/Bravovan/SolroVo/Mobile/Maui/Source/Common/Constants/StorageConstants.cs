/*
 * Each value is the key a setting is stored under; changing one means values already saved on a
 * device under the old key are no longer found.
 */
namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;

/// <summary>
/// Keys of the values the app keeps in preferences and secure storage.
/// </summary>
public static class StorageConstants
{
    public const string UserKey = "UserKey";

    public const string UserThemePreference = "UserThemePreference";

    public const string UserPlatformThemePreference = "UserPlatformThemePreference";

    public const string LanguagePreference = "LanguagePreference";

    public const string UserLastActiveDate = "UserLastActiveDate";

    public const string BiometricPreference = "BiometricPreference";

    /// <summary>
    /// The stored key is UserPreferences, without the Key suffix of the constant's name.
    /// </summary>
    public const string UserPreferencesKey = "UserPreferences";

    public const string LatestVersionUpdate = "LatestVersionUpdate";

    public const string LastMaintenanceCheck = "LastMaintenanceCheck";

    public const string LastMaintenanceCheckEndDate = "LastMaintenanceCheckEndDate";
}
