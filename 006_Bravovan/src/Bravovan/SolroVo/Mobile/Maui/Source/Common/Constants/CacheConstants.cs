/*
 * Names every cache entry the app uses as a string constant whose text equals its own identifier.
 * For example, OfficesKey is "OfficesKey". Code that reads and writes the same data must use the
 * same constant, since two uses of one key share one entry. A new key needs a value distinct from
 * all the others, or it will share and overwrite an existing entry.
 */
namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;

/// <summary>
/// Keys of the entries the app keeps in its cache.
/// </summary>
public static class CacheConstants
{
    public const string ClaimsKey = "ClaimsKey";

    public const string ContactOfficePhotoKey = "ContactOfficePhotoKey";

    public const string ContactReasonsKey = "ContactReasonsKey";

    public const string DependentsGendersKey = "DependentsGendersKey";

    public const string DependentsPhotoKey = "DependentsPhotoKey";

    public const string DependentsRelationshipKey = "DependentsRelationshipKey";

    public const string EthnicitiesKey = "EthnicitiesKey";

    public const string HealthInsuranceCertificationKey = "HealthInsuranceCertificationKey";

    /// <summary>
    /// The key holds a selected member id, not a fetched list, unlike most neighboring keys.
    /// </summary>
    public const string HealthMemberIdSelectedKey = "HealthMemberIdSelectedKey";

    public const string HealthTabNavigationKey = "HealthTabNavigationKey";

    public const string LastDateUserAppCheckInKey = "LastDateUserAppCheckInKey";

    public const string MemberGuestsKey = "MemberGuestsKey";

    /// <summary>
    /// Its value ends in "CacheKey" rather than "Key", like the two user information keys below, so
    /// the text must be copied exactly when used elsewhere.
    /// </summary>
    public const string MemberPhotoCacheKey = "MemberPhotoCacheKey";

    public const string MenuConsumptionKey = "MenuConsumptionKey";

    public const string MenuMoreAppsKey = "MenuMoreAppsKey";

    public const string MyCardsKey = "MyCardsKey";

    public const string MyHealthAppsKey = "MyHealthAppsKey";

    public const string MyPlanAppsKey = "MyPlanAppsKey";

    public const string NotificationsKey = "NotificationsKey";

    public const string OfficesKey = "OfficesKey";

    public const string PagerParametersKey = "PagerParametersKey";

    public const string PhonesKey = "PhonesKey";

    public const string PlanDetailKey = "PlanDetailKey";

    public const string PlanSummaryKey = "PlanSummaryKey";

    public const string PrimaryUserKey = "PrimaryUserKey";

    public const string ProofOfCoverageKey = "ProofOfCoverageKey";

    public const string ProviderPortalPlanKey = "ProviderPortalPlanKey";

    public const string QuickAccessAppsKey = "QuickAccessAppsKey";

    public const string RacesKey = "RacesKey";

    public const string RecentClaimsKey = "RecentClaimsKey";

    public const string ReimbursementsCategoriesKey = "ReimbursementsCategoriesKey";

    public const string ReimbursementsKey = "ReimbursementsKey";

    public const string TabBarAppsKey = "TabBarAppsKey";

    /// <summary>
    /// User information is cached under two separate keys depending on how it was looked up, so
    /// clearing one leaves the other in place.
    /// </summary>
    public const string UserInformationByMemberIdCacheKey = "UserInformationByMemberIdCacheKey";

    public const string UserInformationByObjectIdCacheKey = "UserInformationByObjectIdCacheKey";
}
