/*
 * Loads one embedded JSON settings file into a process-wide singleton and exposes each setting as
 * a typed property. Construction first picks the file name from the build symbols. In DEBUG builds
 * it also fills the static AppEnvironmentConstants fields, and only then parses the file, so the
 * load always sees a finished resource name. Properties come in two groups: some walk the parsed
 * JSON through GetValue with a colon-separated key, and others read AppEnvironmentConstants
 * directly. The file is parsed once, but each property recomputes its value on every read. Lookups
 * that throw are reported through ErrorTrackingHelper and become an empty string.
 */
using System.Reflection;
using Microsoft.AppCenter.Crashes;
using Newtonsoft.Json.Linq;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Helpers;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Configuration;

/// <summary>
/// Its only constructor is private, so the one instance is the one held by Settings, and all other
/// code reaches configuration through that property.
/// </summary>
public class ConfigurationManager
{
    /// <summary>
    /// Prefix of the embedded resource name. It is joined to _filename as namespace, dot, file
    /// name, which is the usual form of manifest resource names in .NET assemblies.
    /// </summary>
    private readonly string _namespace;
    /// <summary>
    /// Parsed root object of the settings file. It is declared nullable, but
    /// LoadConfigurationFromFile either returns a parsed object or throws, so it is set once the
    /// constructor completes. The null-conditional reads in the lookup still guard it.
    /// </summary>
    private readonly JObject? _configValues;
    /// <summary>
    /// Not readonly, because readonly fields can only be assigned in the constructor body itself,
    /// and here the conditional helper methods assign it. It stays null when the build defines
    /// neither DEBUG nor RELEASE; the resource name then ends in a lone dot.
    /// </summary>
    private string _filename;

    /// <summary>
    /// Runs once, from the Settings initializer. Both file-name setters must run before
    /// LoadConfigurationFromFile, because the resource name is built from _filename. The
    /// environment-constant setter between them does not touch the file and has no effect on the
    /// load.
    /// </summary>
    private ConfigurationManager()
    {
        // Set before anything else, because LoadConfigurationFromFile builds the resource name
        // from it.
        _namespace = AppSettingsConstants.ProjectNamespace;
        // Each call is kept only in builds that define its symbol (DEBUG or RELEASE).
        SetFileNameForDebugMode();
        // Static, so it writes shared AppEnvironmentConstants fields that belong to no instance.
        // Properties of this class read those fields later; reading them does not depend on the
        // JSON file having loaded.
        SetAppEnvironmentConstantsForDebugMode();
        // Runs after the debug setter. If a build defines both DEBUG and RELEASE, the release file
        // name overwrites the debug one, and the release file is the one loaded.
        SetFileNameForReleaseMode();
        // Any load failure is rethrown out of the constructor. Because the instance is created by
        // a static property initializer, the runtime wraps it in TypeInitializationException, and
        // every later use of the class's static members fails the same way for the rest of the
        // process.
        _configValues = LoadConfigurationFromFile();
    }

    /// <summary>
    /// Created during the runtime's one-time type initialization, which is thread-safe. Concurrent
    /// first callers therefore share one instance and one parsed file.
    /// </summary>
    public static ConfigurationManager Settings { get; } = new();


    /// <summary>
    /// Same lookup as GetValue, so callers can write Settings["Section:Key"] with any depth of
    /// colon-separated path.
    /// </summary>
    public string this[string key] => GetValue(key);

    /// <summary>
    /// Returns the raw text of a setting, or an empty string when the key is absent or the lookup
    /// throws; it never returns null. Typed properties that parse this result therefore throw
    /// FormatException for a missing key instead of getting a default.
    /// </summary>
    public string GetValue(string key)
    {
        return GetConfigurationValueByKey(key);
    }

    /// <summary>
    /// Walks the JSON one path segment at a time. For "Section:Name" the keys are "Section" and
    /// "Name": the root property Section is read first, then its property Name. A single-segment
    /// key skips the loop and reads a top-level property.
    /// </summary>
    private string GetConfigurationValueByKey(string key)
    {
        try
        {
            // Split has no limit, so "A:B:C" yields three segments and the nesting depth is
            // unbounded. An empty segment, as in "A::B", is looked up as a property whose name is
            // the empty string. A null key throws on this call and lands in the catch.
            var keys = key.Split(':');
            // On a JObject, the string indexer returns null for a missing property, so an unknown
            // first segment yields null here instead of throwing.
            var root = _configValues?[keys[0]];
            // Each later segment indexes the token found so far. A missing segment gives null, and
            // the ?. keeps the rest of the walk null. Indexing a token that is not an object by
            // name, such as a string, number or array, throws, and the catch handles it.
            for (var i = 1; i < keys.Length; i++)
            {
                root = root?[keys[i]];
            }

            // ToString on a JSON value gives its text without JSON quotes, while an object or
            // array comes back as formatted JSON text. A JSON boolean becomes "True" or "False",
            // which bool.Parse in the typed properties accepts because it ignores case.
            return root?.ToString() ?? string.Empty;
        }
        catch (Exception ex)
        {
            // Only exceptions thrown during the walk reach here. A missing key is not an
            // exception, so it is never reported and simply yields an empty string.
            var attachments = new[]
            {
                ErrorAttachmentLog.AttachmentWithText("ConfigurationManager",
                    $"Unable to retrieve configuration value '{key}'"),
            };
            // The attachment carries the requested key, so the tracked error shows which setting
            // failed. The exception is not rethrown, unlike the file-load path.
            ErrorTrackingHelper.TrackError(ex, attachments: attachments);
            // Returning empty keeps this read from throwing. Parsing callers still throw
            // afterwards on the empty text.
            return string.Empty;
        }
    }

    /// <summary>
    /// Reads the resource named namespace + "." + file name from this class's own assembly and
    /// parses it as one JSON object. Any failure is tracked and then rethrown, so the constructor
    /// never finishes without a loaded file.
    /// </summary>
    private JObject LoadConfigurationFromFile()
    {
        try
        {
            // Example: with namespace N and file name appsettings.json, the resource looked up is
            // "N.appsettings.json". The name is matched exactly, so a renamed file or a changed
            // namespace makes the stream null.
            using var resourceStream = typeof(ConfigurationManager).GetTypeInfo().Assembly
                .GetManifestResourceStream($"{_namespace}.{_filename}");

            // GetManifestResourceStream returns null for an unknown name instead of throwing.
            // Throwing here sends that case down the same tracked-and-rethrown path as a parse
            // error.
            if (resourceStream == null)
            {
                throw new InvalidOperationException();
            }

            // The reader and the stream are both disposed when the method returns, whether it
            // parses successfully or throws.
            using var streamReader = new StreamReader(resourceStream);
            // JObject.Parse requires the top-level JSON value to be an object. An array, a bare
            // scalar or malformed text throws JsonReaderException, which the catch reports and
            // rethrows.
            return JObject.Parse(streamReader.ReadToEnd());
        }
        catch (Exception ex)
        {
            // The attachment text is fixed and names no key, because this failure concerns the
            // whole file and not one setting.
            var attachments = new[]
            {
                ErrorAttachmentLog.AttachmentWithText("ConfigurationManager",
                    "Unable to load configuration file"),
            };
            ErrorTrackingHelper.TrackError(ex, attachments: attachments);
            // A bare throw keeps the original stack trace. The exception then propagates out of
            // the constructor and into type initialization.
            throw;
        }
    }

    /// <summary>
    /// The method body is compiled in every build; only calls to it vanish where DEBUG is
    /// undefined. In those builds this method leaves _filename untouched.
    /// </summary>
    [System.Diagnostics.Conditional("DEBUG")]
    private void SetFileNameForDebugMode()
    {
        _filename = AppSettingsConstants.SettingsFileNameDebug;
    }

    /// <summary>
    /// Where RELEASE is undefined, _filename keeps either the debug name or null. With null, the
    /// resource name becomes the namespace followed by a lone dot.
    /// </summary>
    [System.Diagnostics.Conditional("RELEASE")]
    private void SetFileNameForReleaseMode()
    {
        _filename = AppSettingsConstants.SettingsFileNameRelease;
    }

    /// <summary>
    /// Overwrites shared static fields of AppEnvironmentConstants with fixed values for debug
    /// builds. All values are stored as text, and the numeric and boolean ones are parsed only when
    /// the matching property of this class is read. A malformed value here therefore surfaces as a
    /// FormatException at that read, not at startup.
    /// </summary>
    [System.Diagnostics.Conditional("DEBUG")]
    private static void SetAppEnvironmentConstantsForDebugMode()
    {
        // The authority, sign-in and sign-up addresses below repeat the tenant and policy names
        // set above as literal text. Changing a policy name in one place does not update the
        // others.
        AppEnvironmentConstants.AuthenticationClientConfigTenantId = "healthdevb2c.onmicrosoft.example";
        AppEnvironmentConstants.AuthenticationClientConfigTenantName = "healthdevb2c";
        AppEnvironmentConstants.AuthenticationClientConfigApplicationName = "dev-bravovan-mobile-app";
        AppEnvironmentConstants.AuthenticationClientConfigApplicationId = "YOUR_APPLICATION_ID";
        AppEnvironmentConstants.AuthenticationClientConfigSignInPolicy = "B2C_1_Mobile_MemberSignIn_Local";
        AppEnvironmentConstants.AuthenticationClientConfigSignUpPolicy = "B2C_1A_MEMBERSIGNUP_DEVELOPMENT_V2";
        AppEnvironmentConstants.AuthenticationClientConfigAuthorityBase =
            "https://healthdevb2c.b2clogin.example/tfp/healthdevb2c.onmicrosoft.example/";
        AppEnvironmentConstants.AuthenticationClientConfigAuthoritySignIn =
            "https://healthdevb2c.b2clogin.example/tfp/healthdevb2c.onmicrosoft.example/B2C_1_Mobile_MemberSignIn_Local";
        AppEnvironmentConstants.AuthenticationClientConfigAuthoritySignUp =
            "https://healthdevb2c.b2clogin.example/tfp/healthdevb2c.onmicrosoft.example/B2C_1A_MEMBERSIGNUP_DEVELOPMENT_V2";
        AppEnvironmentConstants.AuthenticationClientConfigScopeAccessAsUser =
            "https://healthdevb2c.onmicrosoft.example/YOUR_API_APPLICATION_ID/access_as_user";
        AppEnvironmentConstants.AuthenticationClientConfigRedirectUri =
            "msalYOUR_APPLICATION_ID://auth";
        // The environment variable, when present, replaces the whole API base address. An absent
        // variable gives null, and the literal fallback applies.
        AppEnvironmentConstants.WebApiBaseUrl = Environment.GetEnvironmentVariable("BRAVOVAN_API_BASE_URL")
            ?? "https://192.168.1.8/Bravovan.SolroVo.Mobile.Api/api/v1";
        AppEnvironmentConstants.WebApiApiKey = "YOUR_WEB_API_KEY";
        // Empty string, so ApimSubscriptionKey returns an empty string in debug builds, not null.
        AppEnvironmentConstants.ApimSubscriptionKey = string.Empty;
        AppEnvironmentConstants.DownloadAndroidAppUrl =
            "https://play.google.com/store/apps/details?id=com.google.android.googlequicksearchbox";
        AppEnvironmentConstants.DownloadIosAppUrl = "https://apps.apple.com/us/app/google/id284815942";
        AppEnvironmentConstants.MaProviderDirectoryUrlEn =
            "https://dev-providerportal.healthplan.example/ProviderDirectory/Provider/Index";
        AppEnvironmentConstants.MaProviderDirectoryUrlEs =
            "https://dev-providerportal.healthplan.example/ProviderDirectory/Provider/Index";
        AppEnvironmentConstants.CommProviderDirectoryUrlEn = "https://service.healthplan-commercial.example/salud/provider/search/";
        AppEnvironmentConstants.CommProviderDirectoryUrlEs = "https://service.healthplan-commercial.example/salud/provider/search/";
        AppEnvironmentConstants.VitalProviderDirectoryUrlEn = "https://services.healthplan-vital.example/en/provider/search/";
        AppEnvironmentConstants.VitalProviderDirectoryUrlEs = "https://services.healthplan-vital.example/provider/search/";
        // The outside sites the app shows in web views (plans, pharmacy calculators); BRAVOVAN_SITES_URL points them at a stand-in.
        var sites = Environment.GetEnvironmentVariable("BRAVOVAN_SITES_URL");
        // The sites value is used as a plain prefix with no separator handling. A value ending in
        // "/" produces a double slash before "plans". A variable set to the empty string is not
        // null, so only the relative path remains.
        AppEnvironmentConstants.MedicalPlansUrlEn = sites != null ? sites + "/plans?language=en" : "https://salud.healthgroup.example/en/health-insurance-plans/";
        AppEnvironmentConstants.MedicalPlansUrlEs = sites != null ? sites + "/plans?language=es" : "https://salud.healthgroup.example/planes-medicos/";
        // The payment provider's addresses; BRAVOVAN_PAYMENTS_URL, where set, is their host.
        var payments = Environment.GetEnvironmentVariable("BRAVOVAN_PAYMENTS_URL");
        // When BRAVOVAN_PAYMENTS_URL is unset, four addresses fall back to one host and the token
        // address to another. When it is set to H, all five share H: for example, H +
        // "/oauth/paymenttoken" for the token and H + "/" for the return address.
        AppEnvironmentConstants.DynamicsPaymentsPaymentUrlEs =
            (payments ?? "https://sandbox-webpay.agilpay.net") + "/Payment?culture=es";
        AppEnvironmentConstants.DynamicsPaymentsPaymentUrlEn =
            (payments ?? "https://sandbox-webpay.agilpay.net") + "/Payment?culture=en";
        AppEnvironmentConstants.DynamicsPaymentsPaymentSuccessUrl =
            (payments ?? "https://sandbox-webpay.agilpay.net") + "/Success";
        AppEnvironmentConstants.DynamicsPaymentsPaymentReturnUrl = (payments ?? "https://sandbox-webpay.agilpay.net") + "/";
        AppEnvironmentConstants.DynamicsPaymentsPaymentTokenUrl =
            (payments ?? "https://sandbox-webapi.agilpay.net") + "/oauth/paymenttoken";
        // The site id and merchant values are plain text, returned unchanged by the
        // DynamicsPayments properties of this class.
        AppEnvironmentConstants.DynamicsPaymentsSiteId = "API-001";
        AppEnvironmentConstants.DynamicsPaymentsDetailsMerchantKey = "TEST-001";
        AppEnvironmentConstants.DynamicsPaymentsDetailsMerchantName = "Example Health";
        AppEnvironmentConstants.DynamicsPaymentsDetailsMerchantName = "Example Health";
        AppEnvironmentConstants.DynamicsPaymentsDetailsKey = "Dynapay";
        // The cache settings are kept as text. Only the exposing properties, such as
        // CacheOfficesExpirationDays, parse them to int, and they do so on every read.
        AppEnvironmentConstants.CacheApplicationId = "Bravovan.SolroVo.Mobile.Cache";
        AppEnvironmentConstants.CacheDefaultExpirationDays = "1";
        AppEnvironmentConstants.CacheOfficesExpirationDays = "30";
        AppEnvironmentConstants.CachePhonesExpirationDays = "30";
        AppEnvironmentConstants.CacheContactReasonsExpirationDays = "30";
        AppEnvironmentConstants.CacheOfficePhotoExpirationDays = "30";
        AppEnvironmentConstants.CacheMyCardsExpirationDays = "30";
        // Exposed as LogCacheDefaultExpirationDays, so the debug value yields 180 there.
        AppEnvironmentConstants.CacheDefaultLogExpirationDays = "180";
        // These hour values map to properties without the Cache prefix; for example,
        // CacheClaimExpirationHours is read through ClaimExpirationHours.
        AppEnvironmentConstants.CacheServiceExpirationHours = "30";
        AppEnvironmentConstants.CacheClaimExpirationHours = "30";
        AppEnvironmentConstants.CachePlanDetailExpirationHours = "30";
        AppEnvironmentConstants.CacheProviderPortalPlanExpirationHours = "30";
        AppEnvironmentConstants.CachePlanSummaryExpirationHours = "30";
        AppEnvironmentConstants.CacheProofOfCoverageExpirationHours = "30";
        AppEnvironmentConstants.CacheStudentCoverageCertificateExpirationHours = "30";
        AppEnvironmentConstants.CacheReimbursementsCategoriesExpirationHours = "30";
        AppEnvironmentConstants.CacheReimbursementsExpirationHours = "30";
        AppEnvironmentConstants.CacheDependentsPhotoExpirationHours = "30";
        AppEnvironmentConstants.CacheNotificationsExpirationHours = "30";
        // The three retry values are exposed as PaymentsRetriesBlockedTime (long),
        // PaymentsRetriesQuantity (int) and PaymentsRetriesClearRestriesTime (long). This class
        // states no unit for them.
        AppEnvironmentConstants.PaymentsRetriesBlockedTime = "120";
        AppEnvironmentConstants.PaymentsRetriesRetriesQuantity = "2";
        AppEnvironmentConstants.PaymentsRetriesClearRetriesTime = "20";
        AppEnvironmentConstants.PagerIosApiKey = "YOUR_PAGER_IOS_API_KEY";
        AppEnvironmentConstants.PagerAndroidApiKey = "YOUR_PAGER_ANDROID_API_KEY";
        // Exposed through RequestDuplicateDaysBloqued, which parses it with int.Parse.
        AppEnvironmentConstants.RequestDuplicateCardDaysBloqued = "240";
        AppEnvironmentConstants.CancelPolicyAddYear = "2";
        // Parsed by bool.Parse in IsVitalLobEnabled, so only "true" or "false" is accepted, in any
        // letter case and with surrounding whitespace allowed.
        AppEnvironmentConstants.IsVitalLobEnabled = "true";
        AppEnvironmentConstants.CacheHealthInsuranceCertificationExpirationHours = "1";
        AppEnvironmentConstants.CacheEthnicityRaceExpirationDays = "1";
        AppEnvironmentConstants.CacheDependentsGendersExpirationHours = "2";
        AppEnvironmentConstants.CacheDependentsRelationshipExpirationHours = "2";
        // Returned exactly as stored by MemberGuestTokenSalt; this class does no hashing or
        // encoding.
        AppEnvironmentConstants.MemberGuestTokenSalt = "YOUR_MEMBER_GUEST_TOKEN_SALT_VALUE";
        // Returned unparsed as one string by HealthInsuranceCertificationInvalidSponsors.
        AppEnvironmentConstants.HealthInsuranceCertificationInvalidSponsors = "SP0004254";
        AppEnvironmentConstants.RxPaymentMoreInformationUrlMaEn =
            "https://advantage.healthgroup.example/en/medicare-prescription-payment-plan/";
        AppEnvironmentConstants.RxPaymentMoreInformationUrlMaEs =
            "https://advantage.healthgroup.example/plan-de-pago-para-recetas-medicas-de-medicare/";
        AppEnvironmentConstants.RxPaymentMoreInformationUrlCommEn =
            "https://salud.healthgroup.example/en/health-insurance-plans/whats-the-medicare-prescription-payment-plan/";
        AppEnvironmentConstants.RxPaymentMoreInformationUrlCommEs =
            "https://salud.healthgroup.example/planes-medicos/que-es-el-plan-de-pago-para-recetas-medicas/";
        // Uses the same sites prefix as the plan addresses, so one environment variable redirects
        // both the plan pages and the pharmacy-calculator pages.
        AppEnvironmentConstants.PharmacyCalculatorCareMarkUrl = sites != null ? sites + "/caremark" :
            "https://www.caremark.com/wps/portal/.cmd/el?id=bc8b5s1_1&cmxtarget=CHECK_DRUG_COST_FAST&newLogin=yes&returnURL=http://www.caremark.com/close.html";
        AppEnvironmentConstants.PharmacyCalculatorAbarcaUrl = sites != null ? sites + "/abarca" :
            "https://copay.pharmacybenefits.example/copaycalculator";
        // Both member cache times are parsed with int.Parse by properties of the same names,
        // giving 30 in debug builds.
        AppEnvironmentConstants.CacheMemberInformationExpirationTimeInMinutes = "30";
        AppEnvironmentConstants.CacheMemberPhotoExpirationTimeInMinutes = "30";
        // These two are parsed with TryParse by their properties, so a non-numeric value here
        // gives 0 instead of an exception.
        AppEnvironmentConstants.LabResultMaxMonthHistory = "12";
        AppEnvironmentConstants.LabResultPageSize = "10";
    }


    #region Definitions for debug and release

    /// <summary>
    /// Read from the JSON file, so the value depends on which file the build selected. A missing or
    /// non-numeric entry throws FormatException on every read.
    /// </summary>
    public int MemberLegalAge => int.Parse(GetValue(AppSettingsConstants.MemberLegalAge));

    #endregion

    #region Constants

    /// <summary>
    /// The authentication values below come from AppEnvironmentConstants, except the keychain
    /// group, the two scope names and the mobile source name, which come from the JSON file.
    /// </summary>
    public string AuthenticationClientTenantId => AppEnvironmentConstants.AuthenticationClientConfigTenantId;

    public string AuthenticationClientTenantName => AppEnvironmentConstants.AuthenticationClientConfigTenantName;

    public string AuthenticationClientApplicationId => AppEnvironmentConstants.AuthenticationClientConfigApplicationId;

    public string AuthenticationClientApplicationName =>
        AppEnvironmentConstants.AuthenticationClientConfigApplicationName;

    public string AuthenticationClientRedirectUri => AppEnvironmentConstants.AuthenticationClientConfigRedirectUri;

    public string AuthenticationClientSignInPolicy => AppEnvironmentConstants.AuthenticationClientConfigSignInPolicy;

    public string AuthenticationClientSignUpPolicy => AppEnvironmentConstants.AuthenticationClientConfigSignUpPolicy;

    /// <summary>
    /// Returns an empty string instead of throwing when the key is absent, because string
    /// properties do no parsing.
    /// </summary>
    public string AuthenticationClientIosKeyChainSecurityGroup =>
        GetValue(AppSettingsConstants.AuthenticationClientIosKeyChainSecurityGroup);

    public string AuthenticationClientAuthorityBase => AppEnvironmentConstants.AuthenticationClientConfigAuthorityBase;

    public string AuthenticationClientAuthoritySignIn =>
        AppEnvironmentConstants.AuthenticationClientConfigAuthoritySignIn;

    public string AuthenticationClientAuthoritySignUp =>
        AppEnvironmentConstants.AuthenticationClientConfigAuthoritySignUp;

    /// <summary>
    /// A JSON-backed string, so it follows the same empty-string rule as the keychain group, even
    /// though its neighbours are constants.
    /// </summary>
    public string AuthenticationClientScopeOpenId =>
        GetValue(AppSettingsConstants.AuthenticationClientScopeOpenId);

    public string AuthenticationClientScopeOfflineAccess =>
        GetValue(AppSettingsConstants.AuthenticationClientScopeOfflineAccess);

    public string AuthenticationClientScopeAccessAsUser =>
        AppEnvironmentConstants.AuthenticationClientConfigScopeAccessAsUser;

    public string AuthenticationClientMobileSourceName =>
        GetValue(AppSettingsConstants.AuthenticationClientMobileSourceName);

    /// <summary>
    /// long.Parse accepts an optional sign and surrounding whitespace. A value outside the long
    /// range throws OverflowException, and an empty value throws FormatException.
    /// </summary>
    public long MaintenanceCheckThresholdInSeconds =>
        long.Parse(GetValue(AppSettingsConstants.MaintenanceCheckThresholdInSeconds));

    /// <summary>
    /// int.Parse uses the current culture. A value above 2147483647 throws OverflowException.
    /// </summary>
    public int AlertsOutdatedAppDismissHours =>
        int.Parse(GetValue(AppSettingsConstants.AlertsOutdatedAppDismissHours));

    public string PhoneMaskFormat => GetValue(AppSettingsConstants.PhoneMaskFormat);

    /// <summary>
    /// bool.Parse throws FormatException on the empty string returned for a missing key, so the
    /// file must define this flag.
    /// </summary>
    public bool UseExternalBrowserForExternalApplications =>
        bool.Parse(GetValue(AppSettingsConstants.UseExternalBrowserForExternalApplications));

    public string DownloadAndroidAppUrl =>
        AppEnvironmentConstants.DownloadAndroidAppUrl;

    public string DownloadIosAppUrl =>
        AppEnvironmentConstants.DownloadIosAppUrl;

    /// <summary>
    /// The file is parsed once at startup, so editing this value inside the embedded file takes
    /// effect only in a new build and process. The parse itself repeats on every read.
    /// </summary>
    public int ApplicationMaintenanceStatusCode =>
        int.Parse(GetValue(AppSettingsConstants.ApplicationMaintenanceStatusCode));

    public int ProblemDetailsStatusCode =>
        int.Parse(GetValue(AppSettingsConstants.ProblemDetailsStatusCode));

    public int MyCoverageExpirationDaysMa =>
        int.Parse(GetValue(AppSettingsConstants.MyCoverageExpirationDaysMa));

    public int MyCoverageExpirationDaysCommercial =>
        int.Parse(GetValue(AppSettingsConstants.MyCoverageExpirationDaysCommercial));

    public int LastMonthsToDisplayClaimsByCategories =>
        int.Parse(GetValue(AppSettingsConstants.LastMonthsToDisplayClaimsByCategories));

    public string ApimSubscriptionKey =>
        AppEnvironmentConstants.ApimSubscriptionKey;

    public int ServicesRequestTimeout =>
        int.Parse(GetValue(AppSettingsConstants.ServicesRequestTimeout));

    public bool ShowMoreVersionInformation =>
        bool.Parse(GetValue(AppSettingsConstants.ShowMoreVersionInformation));

    /// <summary>
    /// decimal.Parse with no format provider uses the current culture. A value such as "1500.50"
    /// gives 1500.50 only under a culture whose decimal separator is a dot.
    /// </summary>
    public decimal MyPaymentsMaxAllowedAmount =>
        decimal.Parse(GetValue(AppSettingsConstants.MyPaymentsMaxAllowedAmount));

    /// <summary>
    /// The three home-page times are returned as raw text. This class applies no time format or
    /// check.
    /// </summary>
    public string HomePageDayTime => GetValue(AppSettingsConstants.HomePageDayTime);

    public string HomePageAfternoonTime => GetValue(AppSettingsConstants.HomePageAfternoonTime);

    public string HomePageNightTime => GetValue(AppSettingsConstants.HomePageNightTime);

    /// <summary>
    /// Contact-form length limits each have their own key and parse. A missing entry fails only its
    /// own property.
    /// </summary>
    public int ContactFormConstraintsFistNameMaxLength =>
        int.Parse(GetValue(AppSettingsConstants.ContactFormConstraintsFistNameMaxLength));

    public int ContactFormConstraintsLastNameMaxLenght =>
        int.Parse(GetValue(AppSettingsConstants.ContactFormConstraintsLastNameMaxLenght));

    public int ContactFormConstraintsEmailMaxLength =>
        int.Parse(GetValue(AppSettingsConstants.ContactFormConstraintsEmailMaxLength));

    public int ContactFormConstraintsPhoneMaxLength =>
        int.Parse(GetValue(AppSettingsConstants.ContactFormConstraintsPhoneMaxLength));

    public int ContactFormConstraintsSubjectMaxLength =>
        int.Parse(GetValue(AppSettingsConstants.ContactFormConstraintsSubjectMaxLength));

    public int ContactFormConstraintsMessageMaxLength =>
        int.Parse(GetValue(AppSettingsConstants.ContactFormConstraintsMessageMaxLength));

    /// <summary>
    /// Reads a contact-form key but is parsed as long, so it accepts ids beyond the int range.
    /// </summary>
    public long OtherGroupReasonId => long.Parse(
        GetValue(AppSettingsConstants.ContactFormConstraintsOtherGroupReasonId));

    /// <summary>
    /// Reimbursement category ids come in En/Es pairs, each with its own key, so the two languages
    /// can hold different ids for the same category.
    /// </summary>
    public int ReimbursementFormCategoriesMedicalServiceEnId =>
        int.Parse(GetValue(AppSettingsConstants.ReimbursementFormCategoriesMedicalServiceEnId));

    public int ReimbursementFormCategoriesMedicalServiceEsId =>
        int.Parse(GetValue(AppSettingsConstants.ReimbursementFormCategoriesMedicalServiceEsId));

    public int ReimbursementFormCategoriesOrthodoncyEnId =>
        int.Parse(GetValue(AppSettingsConstants.ReimbursementFormCategoriesOrthodoncyEnId));

    public int ReimbursementFormCategoriesOrthodoncyEsId =>
        int.Parse(GetValue(AppSettingsConstants.ReimbursementFormCategoriesOrthodoncyEsId));

    public int ReimbursementFormCategoriesDentalEnId =>
        int.Parse(GetValue(AppSettingsConstants.ReimbursementFormCategoriesDentalEnId));

    public int ReimbursementFormCategoriesDentalEsId =>
        int.Parse(GetValue(AppSettingsConstants.ReimbursementFormCategoriesDentalEsId));

    public int ReimbursementFormCategoriesSurgeryEnId =>
        int.Parse(GetValue(AppSettingsConstants.ReimbursementFormCategoriesSurgeryEnId));

    public int ReimbursementFormCategoriesSurgeryEsId =>
        int.Parse(GetValue(AppSettingsConstants.ReimbursementFormCategoriesSurgeryEsId));

    public int ReimbursementFormCategoriesAmbulatoryEnId =>
        int.Parse(GetValue(AppSettingsConstants.ReimbursementFormCategoriesAmbulatoryEnId));

    public int ReimbursementFormCategoriesAmbulatoryEsId =>
        int.Parse(GetValue(AppSettingsConstants.ReimbursementFormCategoriesAmbulatoryEsId));

    public int ReimbursementFormCategoriesMedicalEquipmentEnId =>
        int.Parse(GetValue(AppSettingsConstants.ReimbursementFormCategoriesMedicalEquipmentEnId));

    public int ReimbursementFormCategoriesMedicalEquipmentEsId =>
        int.Parse(GetValue(AppSettingsConstants.ReimbursementFormCategoriesMedicalEquipmentEsId));

    public int ReimbursementFormCategoriesNurseyEnId =>
        int.Parse(GetValue(AppSettingsConstants.ReimbursementFormCategoriesNurseyEnId));

    public int ReimbursementFormCategoriesNurseyEsId =>
        int.Parse(GetValue(AppSettingsConstants.ReimbursementFormCategoriesNurseyEsId));

    public int ReimbursementFormCategoriesPharmacyEnId =>
        int.Parse(GetValue(AppSettingsConstants.ReimbursementFormCategoriesPharmacyEnId));

    public int ReimbursementFormCategoriesPharmacyEsId =>
        int.Parse(GetValue(AppSettingsConstants.ReimbursementFormCategoriesPharmacyEsId));

    public int ReimbursementFormCategoriesOthersEnId =>
        int.Parse(GetValue(AppSettingsConstants.ReimbursementFormCategoriesOthersEnId));

    public int ReimbursementFormCategoriesOthersEsId =>
        int.Parse(GetValue(AppSettingsConstants.ReimbursementFormCategoriesOthersEsId));

    public int ReimbursementFormCategoriesNaturalFitEnId =>
        int.Parse(GetValue(AppSettingsConstants.ReimbursementFormCategoriesNaturalFitEnId));

    public int ReimbursementFormCategoriesNaturalFitEsId =>
        int.Parse(GetValue(AppSettingsConstants.ReimbursementFormCategoriesNaturalFitEsId));

    /// <summary>
    /// Mock switches are separate booleans in the file, read on every access. A missing one throws
    /// FormatException instead of defaulting to false.
    /// </summary>
    public bool UseServiceMockCertificatePinning =>
        bool.Parse(GetValue(AppSettingsConstants.UseServiceMockCertificatePinning));

    public bool UseServiceMockUser =>
        bool.Parse(GetValue(AppSettingsConstants.UseServiceMockUser));

    public bool UseServiceMockPlan =>
        bool.Parse(GetValue(AppSettingsConstants.UseServiceMockPlan));

    public bool UseServiceMockClaim =>
        bool.Parse(GetValue(AppSettingsConstants.UseServiceMockClaim));

    public bool UseServiceMockClaimByCategory =>
        bool.Parse(GetValue(AppSettingsConstants.UseServiceMockClaimByCategory));

    public bool UseServiceMockCard =>
        bool.Parse(GetValue(AppSettingsConstants.UseServiceMockCard));

    public bool UseServiceMockAgreements =>
        bool.Parse(GetValue(AppSettingsConstants.UseServiceMockAgreements));

    public bool UseServiceMockProofOfCoverage =>
        bool.Parse(GetValue(AppSettingsConstants.UseServiceMockProofOfCoverage));

    public bool UseServiceMockMaintenance =>
        bool.Parse(GetValue(AppSettingsConstants.UseServiceMockMaintenance));

    public bool UseServiceMockPayment =>
        bool.Parse(GetValue(AppSettingsConstants.UseServiceMockPayment));

    public bool UseServiceMockDynamicsPayments =>
        bool.Parse(GetValue(AppSettingsConstants.UseServiceMockDynamicsPayments));

    public bool UseServiceMockContact =>
        bool.Parse(GetValue(AppSettingsConstants.UseServiceMockContact));

    public bool UseServiceMockLog =>
        bool.Parse(GetValue(AppSettingsConstants.UseServiceMockLog));

    public bool UseServiceMockOtherPolicyPayments =>
        bool.Parse(GetValue(AppSettingsConstants.UseServiceMockOtherPolicyPayments));

    public bool UseServiceMockMyInbox =>
        bool.Parse(GetValue(AppSettingsConstants.UseServiceMockMyInbox));

    public bool UseServiceMockAssistant =>
        bool.Parse(GetValue(AppSettingsConstants.UseServiceMockAssistant));

    public bool UseServiceMockRequestDuplicateCard =>
        bool.Parse(GetValue(AppSettingsConstants.UseServiceMockRequestDuplicateCard));

    public bool UseServiceMockNotificationsCenter =>
        bool.Parse(GetValue(AppSettingsConstants.UseServiceMockNotificationsCenter));

    /// <summary>
    /// Several property names here differ from their keys; UseFileStorageMock, for example, reads
    /// UseServiceMockFileStorage. Search by key when tracing a flag into the file.
    /// </summary>
    public bool UseFileStorageMock =>
        bool.Parse(GetValue(AppSettingsConstants.UseServiceMockFileStorage));

    public bool UseHealthMock =>
        bool.Parse(GetValue(AppSettingsConstants.UseServiceMockHealth));

    public bool UseHealthCertificationMock =>
        bool.Parse(GetValue(AppSettingsConstants.UseServiceMockHealthCertification));

    public bool UseServiceMockPager =>
        bool.Parse(GetValue(AppSettingsConstants.UseServiceMockPager));

    public bool UseServiceMockReimbursements =>
        bool.Parse(GetValue(AppSettingsConstants.UseServiceMockReimbursements));

    public bool UseHealthTimeLineMock =>
        bool.Parse(GetValue(AppSettingsConstants.UseServiceMockHealthTimeLine));

    public bool UseLabResultMock =>
        bool.Parse(GetValue(AppSettingsConstants.UseServiceMockLabResult));

    public bool UsePreauthorizationsMock =>
        bool.Parse(GetValue(AppSettingsConstants.UseServiceMockPreauthorizations));

    public bool UseHospitalAdmissionsMock =>
        bool.Parse(GetValue(AppSettingsConstants.UseServiceMockHospitalAdmissions));

    public bool UseRadiologyImagingsMock =>
        bool.Parse(GetValue(AppSettingsConstants.UseServiceMockRadiologyImagings));

    public bool UseServiceMockEthnicityRace =>
        bool.Parse(GetValue(AppSettingsConstants.UseServiceMockEthnicityRace));

    public bool UseServiceMockDependents =>
        bool.Parse(GetValue(AppSettingsConstants.UseServiceMockDependent));

    /// <summary>
    /// UserServiceMockMainApplications reads the UseServiceMockMainApplications key.
    /// </summary>
    public bool UserServiceMockMainApplications =>
        bool.Parse(GetValue(AppSettingsConstants.UseServiceMockMainApplications));

    public bool UseServiceMockStudentCoverageCertificate =>
        bool.Parse(GetValue(AppSettingsConstants.UseServiceMockUseServiceMockStudentCoverageCertificate));

    public bool UseServiceMockRxPayment =>
        bool.Parse(GetValue(AppSettingsConstants.UseServiceMockRxPayment));

    public bool UseServiceMockCostEstimator =>
        bool.Parse(GetValue(AppSettingsConstants.UseServiceMockCostEstimator));

    /// <summary>
    /// Manager mock flags follow the same rule as the service flags: bool.Parse on every read, and
    /// an exception for a missing key.
    /// </summary>
    public bool UseManagerMockStorage =>
        bool.Parse(GetValue(AppSettingsConstants.UseManagerMockStorage));

    public bool UseManagerMockRoot =>
        bool.Parse(GetValue(AppSettingsConstants.UseManagerMockRoot));

    public bool UseManagerMockSecurity =>
        bool.Parse(GetValue(AppSettingsConstants.UseManagerMockSecurity));

    public bool UseManagerMockAttest =>
        bool.Parse(GetValue(AppSettingsConstants.UseManagerMockAttest));

    public bool UseManagerMockBiometric =>
        bool.Parse(GetValue(AppSettingsConstants.UseManagerMockBiometric));

    public bool UseManagerMockDarkMode =>
        bool.Parse(GetValue(AppSettingsConstants.UseManagerMockDarkMode));

    /// <summary>
    /// The address properties from here through the Vital directory return AppEnvironmentConstants
    /// text unchanged, including any environment-variable prefix applied in debug builds.
    /// </summary>
    public string MedicalPlansUrlEn =>
        AppEnvironmentConstants.MedicalPlansUrlEn;

    public string MedicalPlansUrlEs =>
        AppEnvironmentConstants.MedicalPlansUrlEs;

    public string MaProviderDirectoryUrlEn =>
        AppEnvironmentConstants.MaProviderDirectoryUrlEn;

    public string MaProviderDirectoryUrlEs =>
        AppEnvironmentConstants.MaProviderDirectoryUrlEs;

    public string CommProviderDirectoryUrlEn =>
        AppEnvironmentConstants.CommProviderDirectoryUrlEn;

    public string CommProviderDirectoryUrlEs =>
        AppEnvironmentConstants.CommProviderDirectoryUrlEs;

    public string VitalProviderDirectoryUrlEn =>
        AppEnvironmentConstants.VitalProviderDirectoryUrlEn;

    public string VitalProviderDirectoryUrlEs =>
        AppEnvironmentConstants.VitalProviderDirectoryUrlEs;

    /// <summary>
    /// Parses the text stored in AppEnvironmentConstants, not the JSON. In debug builds that text
    /// is "2", giving 2.
    /// </summary>
    public int DependentsGendersExpirationHours =>
        int.Parse(AppEnvironmentConstants.CacheDependentsGendersExpirationHours);

    public int DependentsRelationshipExpirationHours =>
        int.Parse(AppEnvironmentConstants.CacheDependentsRelationshipExpirationHours);

    /// <summary>
    /// Returned as text. The expiration properties that follow parse their AppEnvironmentConstants
    /// text with int.Parse on every read.
    /// </summary>
    public string CacheApplicationId => AppEnvironmentConstants.CacheApplicationId;

    public int CacheDefaultExpirationDays =>
        int.Parse(AppEnvironmentConstants.CacheDefaultExpirationDays);

    public int CacheOfficesExpirationDays =>
        int.Parse(AppEnvironmentConstants.CacheOfficesExpirationDays);

    public int CachePhonesExpirationDays =>
        int.Parse(AppEnvironmentConstants.CachePhonesExpirationDays);

    public int CacheContactReasonsExpirationDays =>
        int.Parse(AppEnvironmentConstants.CacheContactReasonsExpirationDays);

    public int CacheOfficePhotoExpirationDays =>
        int.Parse(AppEnvironmentConstants.CacheOfficePhotoExpirationDays);

    /// <summary>
    /// Reads CacheMyCardsExpirationDays; the debug value "30" gives 30.
    /// </summary>
    public int MyCardsExpirationDays =>
        int.Parse(AppEnvironmentConstants.CacheMyCardsExpirationDays);

    /// <summary>
    /// The debug value "30" gives 30. The number is handed to callers as is, with no conversion to
    /// a TimeSpan.
    /// </summary>
    public int ServiceExpirationHours =>
        int.Parse(AppEnvironmentConstants.CacheServiceExpirationHours);

    public int ClaimExpirationHours =>
        int.Parse(AppEnvironmentConstants.CacheClaimExpirationHours);

    public int PlanDetailExpirationHours =>
        int.Parse(AppEnvironmentConstants.CachePlanDetailExpirationHours);

    public int ProviderPortalPlanExpirationHours =>
        int.Parse(AppEnvironmentConstants.CacheProviderPortalPlanExpirationHours);

    public int PlanSummaryExpirationHours =>
        int.Parse(AppEnvironmentConstants.CachePlanSummaryExpirationHours);

    public int ProofOfCoverageExpirationHours =>
        int.Parse(AppEnvironmentConstants.CacheProofOfCoverageExpirationHours);

    public int HealthInsuranceCertificationExpirationHours =>
        int.Parse(AppEnvironmentConstants.CacheHealthInsuranceCertificationExpirationHours);

    public int StudentCoverageCertificateExpirationHours =>
        int.Parse(AppEnvironmentConstants.CacheStudentCoverageCertificateExpirationHours);

    public int ReimbursementsExpirationHours =>
        int.Parse(AppEnvironmentConstants.CacheReimbursementsExpirationHours);

    public int ReimbursementsCategoriesExpirationHours =>
        int.Parse(AppEnvironmentConstants.CacheReimbursementsCategoriesExpirationHours);

    public int DependentsPhotoExpirationHours =>
        int.Parse(AppEnvironmentConstants.CacheDependentsPhotoExpirationHours);

    public int NotificationsExpirationHours =>
        int.Parse(AppEnvironmentConstants.CacheNotificationsExpirationHours);

    /// <summary>
    /// Unlike most of its neighbours, this one counts days; the debug value "1" gives 1.
    /// </summary>
    public int CacheEthnicityRaceExpirationDays =>
        int.Parse(AppEnvironmentConstants.CacheEthnicityRaceExpirationDays);

    /// <summary>
    /// Returned exactly as stored; this class does no hashing or encoding.
    /// </summary>
    public string MemberGuestTokenSalt =>
        AppEnvironmentConstants.MemberGuestTokenSalt;

    /// <summary>
    /// Read from the JSON file, unlike the neighbouring cache times, which come from
    /// AppEnvironmentConstants.
    /// </summary>
    public int MainApplicationsReloadExpirationInMinutes =>
        int.Parse(GetValue(AppSettingsConstants.MainApplicationsReloadExpirationInMinutes));

    public int CacheMemberInformationExpirationTimeInMinutes =>
        int.Parse(AppEnvironmentConstants.CacheMemberInformationExpirationTimeInMinutes);

    public int CacheMemberPhotoExpirationTimeInMinutes =>
        int.Parse(AppEnvironmentConstants.CacheMemberPhotoExpirationTimeInMinutes);

    /// <summary>
    /// Exposes CacheDefaultLogExpirationDays; the debug value "180" gives 180.
    /// </summary>
    public int LogCacheDefaultExpirationDays =>
        int.Parse(AppEnvironmentConstants.CacheDefaultLogExpirationDays);

    /// <summary>
    /// Log sync settings come from the JSON file, and each property parses its own key.
    /// </summary>
    public int LogsSyncIntervalSeconds =>
        int.Parse(GetValue(AppSettingsConstants.LogsSyncIntervalSeconds));

    public int LogsUploadAttempts =>
        int.Parse(GetValue(AppSettingsConstants.LogsUploadAttempts));

    public int LogsUploadBatchSize =>
        int.Parse(GetValue(AppSettingsConstants.LogsUploadBatchSize));

    public string DynamicsPaymentsPaymentUrlEn =>
        AppEnvironmentConstants.DynamicsPaymentsPaymentUrlEn;

    public string DynamicsPaymentsPaymentUrlEs =>
        AppEnvironmentConstants.DynamicsPaymentsPaymentUrlEs;

    public string DynamicsPaymentsPaymentSuccessUrl =>
        AppEnvironmentConstants.DynamicsPaymentsPaymentSuccessUrl;

    public string DynamicsPaymentsPaymentReturnUrl =>
        AppEnvironmentConstants.DynamicsPaymentsPaymentReturnUrl;

    public string DynamicsPaymentsPaymentTokenUrl =>
        AppEnvironmentConstants.DynamicsPaymentsPaymentTokenUrl;

    public string DynamicsPaymentsSiteId =>
        AppEnvironmentConstants.DynamicsPaymentsSiteId;

    /// <summary>
    /// Colour values are returned as raw text from the file; this class applies no colour format
    /// check.
    /// </summary>
    public string DynamicsPaymentsBodyBackground =>
        GetValue(AppSettingsConstants.DynamicsPaymentsBodyBackground);

    public string DynamicsPaymentsPrimaryColor =>
        GetValue(AppSettingsConstants.DynamicsPaymentsPrimaryColor);

    /// <summary>
    /// An integer in the file rather than a boolean, so text such as "true" throws FormatException
    /// here.
    /// </summary>
    public int DynamicsPaymentsNoHeader =>
        int.Parse(GetValue(AppSettingsConstants.DynamicsPaymentsNoHeader));

    public bool DynamicsPaymentsIsApayment =>
        bool.Parse(GetValue(AppSettingsConstants.DynamicsPaymentsIsApayment));

    public string DynamicsPaymentsDetailsMerchantKey =>
        AppEnvironmentConstants.DynamicsPaymentsDetailsMerchantKey;

    public string DynamicsPaymentsDetailsMerchantName =>
        AppEnvironmentConstants.DynamicsPaymentsDetailsMerchantName;

    public string DynamicsPaymentsDetailsKey =>
        AppEnvironmentConstants.DynamicsPaymentsDetailsKey;

    public string DynamicsPaymentsDetailsCurrency =>
        GetValue(AppSettingsConstants.DynamicsPaymentsDetailsCurrency);

    /// <summary>
    /// double.Parse also uses the current culture, so the same decimal-separator rule as the
    /// payment amount applies.
    /// </summary>
    public double DynamicsPaymentsDetailsTax =>
        double.Parse(GetValue(AppSettingsConstants.DynamicsPaymentsDetailsTax));

    public string DynamicsPaymentsDetailsMockUserId =>
        GetValue(AppSettingsConstants.DynamicsPaymentsDetailsMockUserId);

    /// <summary>
    /// The three other-payment bounds read keys named OtherPaymentsPolicies…, so property names and
    /// key names differ.
    /// </summary>
    public int OtherPaymentsMinimumYearSelect =>
        int.Parse(GetValue(AppSettingsConstants.OtherPaymentsPoliciesMinYear));

    public int OtherPaymentsMinimumDaySelect =>
        int.Parse(GetValue(AppSettingsConstants.OtherPaymentsPoliciesMinDay));

    public int OtherPaymentsMaxDaySelect =>
        int.Parse(GetValue(AppSettingsConstants.OtherPaymentsPoliciesMaxDay));

    public int RemoveDependentMaxYearsFromNow =>
        int.Parse(GetValue(AppSettingsConstants.RemoveDependentMaxYearsFromNow));

    /// <summary>
    /// Parses AppEnvironmentConstants.RequestDuplicateCardDaysBloqued; the debug value "240" gives
    /// 240.
    /// </summary>
    public int RequestDuplicateDaysBloqued =>
        int.Parse(AppEnvironmentConstants.RequestDuplicateCardDaysBloqued);

    /// <summary>
    /// Page sizes and month-history limits are read per feature from the file. Nothing here checks
    /// that they are positive.
    /// </summary>
    public int NotificationsCenterPageSize =>
        int.Parse(GetValue(AppSettingsConstants.NotificationsCenterPageSize));

    public int NotificationsCenterMaxMonthsHistory =>
        int.Parse(GetValue(AppSettingsConstants.NotificationsCenterMaxMonthsHistory));

    public int NotificationsCenterMinimumLenghtViewMoreAction =>
        int.Parse(GetValue(AppSettingsConstants.NotificationsCenterMinimumLenghtViewMoreAction));

    public string NotificationsCointainerName =>
        GetValue(AppSettingsConstants.NotificationsCointainerName);

    public int ReimbursemePageSize =>
        int.Parse(GetValue(AppSettingsConstants.ReimbursementsPageSize));

    public int ReimbursementMaxMonthsHistory =>
        int.Parse(GetValue(AppSettingsConstants.ReimbursementsMaxMonthsHistory));

    public string ReimbursementContainerName =>
        GetValue(AppSettingsConstants.ReimbursementsContainerName);

    public int MyInboxPageSize =>
        int.Parse(GetValue(AppSettingsConstants.MyInboxPageSize));

    public int MyInboxMaxMonthsHistory =>
        int.Parse(GetValue(AppSettingsConstants.MyInboxMaxMonthsHistory));

    public int ServicesPageSize =>
        int.Parse(GetValue(AppSettingsConstants.ServicesPageSize));

    public int ServicesMaxMonthsHistory =>
        int.Parse(GetValue(AppSettingsConstants.ServicesMaxMonthsHistory));

    public int PreauthorizationsMaxMonthsHistory =>
        int.Parse(GetValue(AppSettingsConstants.PreauthorizationsMaxMonthsHistory));

    public int PreauthorizationsPageSize =>
        int.Parse(GetValue(AppSettingsConstants.PreauthorizationsPageSize));

    /// <summary>
    /// A page number rather than a size, also read from the file and parsed on every access.
    /// </summary>
    public int PreauthorizationsPageNumber =>
        int.Parse(GetValue(AppSettingsConstants.PreauthorizationsPageNumber));

    public int ReferralsConsultationsMaxMonthsHistory =>
        int.Parse(GetValue(AppSettingsConstants.ReferralsConsultationsMaxMonthsHistory));

    public int ReferralsConsultationsPageSize =>
        int.Parse(GetValue(AppSettingsConstants.ReferralsConsultationsPageSize));

    public int ReferralsConsultationsPageNumber =>
        int.Parse(GetValue(AppSettingsConstants.ReferralsConsultationsPageNumber));

    public int AlertsPageSize => int.Parse(GetValue(AppSettingsConstants.MyHealthAlertsPageSize));

    public int ValidDaysExternalAlerts =>
        int.Parse(GetValue(AppSettingsConstants.MyHealthAlertsValidDaysExternalAlerts));

    public int ValidDaysCustomAlerts =>
        int.Parse(GetValue(AppSettingsConstants.MyHealthAlertsValidDaysCustomAlerts));

    public int HospitalAdmissionsMaxMonthsHistory =>
        int.Parse(GetValue(AppSettingsConstants.HospitalAdmissionsMaxMonthsHistory));

    public int HospitalAdmissionsPageSize =>
        int.Parse(GetValue(AppSettingsConstants.HospitalAdmissionsPageSize));

    /// <summary>
    /// Unlike the mock flags, this flag comes from AppEnvironmentConstants. bool.Parse on its debug
    /// value "true" gives true.
    /// </summary>
    public bool IsVitalLobEnabled =>
        bool.Parse(AppEnvironmentConstants.IsVitalLobEnabled);

    #endregion
    #region WebApi

    /// <summary>
    /// The base address comes from AppEnvironmentConstants, while the endpoint paths below come
    /// from the JSON file. This class never joins the two.
    /// </summary>
    public string WebApiBaseUrl => AppEnvironmentConstants.WebApiBaseUrl;

    public string WebApiKey => AppEnvironmentConstants.WebApiApiKey;

    /// <summary>
    /// Each endpoint property returns the raw text of its key, or an empty string when the key is
    /// missing. None of them throws on a missing key.
    /// </summary>
    public string WebApiContactReasonsUri => GetValue(AppSettingsConstants.WebApiContactReasonsUri);

    public string WebApiOfficesUri => GetValue(AppSettingsConstants.WebApiOfficesUri);

    public string WebApiOfficePhotosUri => GetValue(AppSettingsConstants.WebApiOfficePhotosUri);

    public string WebApiPhonesUri => GetValue(AppSettingsConstants.WebApiPhonesUri);

    public string WebApiSubmitContactFormUri => GetValue(AppSettingsConstants.WebApiSubmitContactFormUri);

    public string WebApiMembersUri => GetValue(AppSettingsConstants.WebApiMembersUri);

    public string WebApiDependentsUri => GetValue(AppSettingsConstants.WebApiDependentsUri);

    public string WebApiClaimsUri => GetValue(AppSettingsConstants.WebApiClaimsUri);

    public string WebApiClaimsByCategoryUri => GetValue(AppSettingsConstants.WebApiClaimsByCategoryUri);

    public string WebApiClaimsSummaryUri => GetValue(AppSettingsConstants.WebApiClaimsSummaryUri);

    public string WebApiPaymentSummaryUri => GetValue(AppSettingsConstants.WebApiPaymentSummaryUri);

    public string WebApiOtherPaymentSummaryUri => GetValue(AppSettingsConstants.WebApiOtherPaymentSummaryUri);

    /// <summary>
    /// Property and key names differ here: this property reads …PresavedSummaryUri, and the next
    /// one reads …PresavedDeleteUri.
    /// </summary>
    public string WebApiOtherPaymentSummaryPresavedUri =>
        GetValue(AppSettingsConstants.WebApiOtherPaymentPresavedSummaryUri);

    public string WebApiOtherPaymentDeletePresavedUri =>
        GetValue(AppSettingsConstants.WebApiOtherPaymentPresavedDeleteUri);

    public string WebApiHealthInsuranceCertification =>
        GetValue(AppSettingsConstants.WebApiHealthInsuranceCertificationUri);

    public string WebApiDynamicsPaymentsUri => GetValue(AppSettingsConstants.WebApiDynamicsPaymentsUri);

    public string WebApiAgreementsUri => GetValue(AppSettingsConstants.WebApiAgreementsUri);

    public string WebApiMaintenanceUri => GetValue(AppSettingsConstants.WebApiMaintenanceUri);

    public string WebApiPlanDetailsUri => GetValue(AppSettingsConstants.WebApiPlanDetailsUri);

    public string WebApiPortalPlanDetailsUri => GetValue(AppSettingsConstants.WebApiPortalPlanDetailsUri);

    public string WebApiPlanUri => GetValue(AppSettingsConstants.WebApiPlanUri);

    public string WebApiPhotoUri => GetValue(AppSettingsConstants.WebApiPhotoUri);

    public string WebApiCoveragesUri => GetValue(AppSettingsConstants.WebApiCoveragesUri);

    public string WebApiLogUri => GetValue(AppSettingsConstants.WebApiLogUri);

    public string WebApiUpdateInformationUri => GetValue(AppSettingsConstants.WebApiUpdateInformationUri);

    public string WebApiEditProfilePictureUri => GetValue(AppSettingsConstants.WebApiEditProfilePictureUri);

    public string WebApiNotificationsUri => GetValue(AppSettingsConstants.WebApiNotificationsUri);

    public string WebApiServicesUri => GetValue(AppSettingsConstants.WebApiServicesUri);

    public string WebApiFileStorageUri => GetValue(AppSettingsConstants.WebApiFileStorageUri);

    public string WebApiPagerUri => GetValue(AppSettingsConstants.WebApiPagerUri);

    public string WebApiPagerGenerateTokenUri => GetValue(AppSettingsConstants.WebApiPagerGenerateTokenUri);

    public string WebApiCancelPolicyRequestUri => GetValue(AppSettingsConstants.WebApiCancelPolicyRequestUri);

    public string WebApiConsultationAndReferralRequestUri =>
        GetValue(AppSettingsConstants.WebApiConsultationAndReferralRequestUri);

    public string WebApiServiceTypesUri => GetValue(AppSettingsConstants.WebApiServiceTypesUri);

    public string WebApiServiceSubtypesUri => GetValue(AppSettingsConstants.WebApiServiceSubtypesUri);

    public string WebApiReimbursementsUri => GetValue(AppSettingsConstants.WebApiReimbursementsUri);

    public string WebApiLabResultUri => GetValue(AppSettingsConstants.WebApiLabResultUri);

    public string WebApiHealthMedicationUri => GetValue(AppSettingsConstants.WebApiHealthMedicationsUri);

    public string WebApiHealthMedicalEquipment => GetValue(AppSettingsConstants.WebApiHealthMedicalEquipmentUri);

    public string WebApiHealthCareSummaryPdfUri => GetValue(AppSettingsConstants.WebApiHealthCareSummaryPdfUri);

    public string WebApiPreauthorizationsUri => GetValue(AppSettingsConstants.WebApiPreauthorizationsUri);

    public string WebApiAlertsUri => GetValue(AppSettingsConstants.WebApiAlertsUri);

    public string WebApiTimelineUri => GetValue(AppSettingsConstants.WebApiTimelineUri);

    public string WebApiTimelineGetTimelineUri => GetValue(AppSettingsConstants.WebApiTimelineGetTimelineUri);

    public string WebApiSettingsUri => GetValue(AppSettingsConstants.WebApiSettingsUri);

    public string WebApiOtherAmbulatoryProceduresUri => GetValue(AppSettingsConstants.WebApiAmbulatoryProceduresUri);

    public string WebApiConsultationAndReferralPdfRequestUri =>
        GetValue(AppSettingsConstants.WebApiConsultationAndReferralPdfRequestUri);

    public string WebApiHealthEmergencyRoomVisitsUri => GetValue(AppSettingsConstants.WebApiHealthRoomVisitsUri);

    public string WebApiHealthMedicalVisitsUri => GetValue(AppSettingsConstants.WebApiHealthMedicalVisitsUri);

    public string WebApiHealthGetMedicalVisitsUri => GetValue(AppSettingsConstants.WebApiHealthGetMedicalVisitsUri);

    public string WebApiHospitalAdmissionsUri => GetValue(AppSettingsConstants.WebApiHospitalAdmissionsUri);

    public string WebApiRadiologyImagingsUri => GetValue(AppSettingsConstants.WebApiRadiologyImagingsUri);

    public string WebApiRemoveDependentUri => GetValue(AppSettingsConstants.WebApiRemoveDependentUri);

    public string WebApiRemoveAccountUri => GetValue(AppSettingsConstants.WebApiRemoveAccountUri);

    public string WebApiEthnicityUri => GetValue(AppSettingsConstants.WebApiEthnicityUri);

    public string WebApiRaceUri => GetValue(AppSettingsConstants.WebApiRaceUri);

    public string WebApiMemberRaceEthnicityUri => GetValue(AppSettingsConstants.WebApiMemberRaceEthnicityUri);

    public string WebApiChangePolicy => GetValue(AppSettingsConstants.WebApiChangePolicy);

    public string WebApiMainApplications => GetValue(AppSettingsConstants.WebApiMainApplicationsUri);

    public string WebApiMainApplicationsRoleGuest => GetValue(AppSettingsConstants.WebApiMainApplicationsRoleGuestUri);

    public string WebApiStudentCoverageCertificate =>
        GetValue(AppSettingsConstants.WebApiStudentCoverageCertificateUri);

    public string WebApiRxPaymentUri => GetValue(AppSettingsConstants.WebApiRxPaymentUri);

    public string WebApiMedicalServicesUri => GetValue(AppSettingsConstants.WebApiMedicalServicesUri);

    /// <summary>
    /// These retry properties read AppEnvironmentConstants, not the file. The debug values give 120
    /// for the blocked time, 20 for the clear time and 2 for the quantity.
    /// </summary>
    public long PaymentsRetriesBlockedTime => long.Parse(AppEnvironmentConstants.PaymentsRetriesBlockedTime);

    public long PaymentsRetriesClearRestriesTime => long.Parse(AppEnvironmentConstants.PaymentsRetriesClearRetriesTime);

    public int PaymentsRetriesQuantity => int.Parse(AppEnvironmentConstants.PaymentsRetriesRetriesQuantity);

    public string WebApiAssistantUri => GetValue(AppSettingsConstants.WebApiAssistantUri);

    public string WebApiRegistrationPdfUri => GetValue(AppSettingsConstants.WebApiRegistrationPdfUri);

    public string WebApiAssistantOptionsUri => GetValue(AppSettingsConstants.WebApiAssistantOptionsUri);

    /// <summary>
    /// The three file limits are returned as raw text, unlike most numeric settings here; any
    /// parsing is left to the caller.
    /// </summary>
    public string FilesMaxSize => GetValue(AppSettingsConstants.FilesMaxSize);

    public string FilesMaxAmount => GetValue(AppSettingsConstants.FilesMaxAmount);

    public string FilesValidExtensions => GetValue(AppSettingsConstants.FilesValidExtensions);

    public string PagerIosApiKey => AppEnvironmentConstants.PagerIosApiKey;

    public string PagerAndroidApiKey => AppEnvironmentConstants.PagerAndroidApiKey;
    /// <summary>
    /// TryParse sets these two apart from their neighbours: a missing or malformed value yields 0.
    /// The debug values "12" and "10" give 12 and 10.
    /// </summary>
    public int LabResultMaxMonthsHistory =>
        int.TryParse(AppEnvironmentConstants.LabResultMaxMonthHistory, out var result) ? result : 0;

    public int LabResultPageSize =>
        int.TryParse(AppEnvironmentConstants.LabResultPageSize, out var result) ? result : 0;

    /// <summary>
    /// int.Parse on the debug value "2" gives 2.
    /// </summary>
    public int CancelPolicyAddYear => int.Parse(AppEnvironmentConstants.CancelPolicyAddYear);

    public int MyHealthMedicationListPageSize => int.Parse(GetValue(AppSettingsConstants.MyHealthMedicationListPageSize));

    public int MyHealthMedicationListMaxMonthHistory =>
        int.Parse(GetValue(AppSettingsConstants.MyHealthMedicationListMaxMonthHistory));

    public int MyHealthEmergencyRoomVisitsPageSize =>
        int.Parse(GetValue(AppSettingsConstants.MyHealthEmergencyRoomVisitsPageSize));

    public int MyHealthMedicalVisitsPageSize => int.Parse(GetValue(AppSettingsConstants.MyHealthMedicalVisitsPageSize));

    public int MyHealthMedicalEquipmentPageSize =>
        int.Parse(GetValue(AppSettingsConstants.MyHealthMedicalEquipmentPageSize));

    public int MyHealthRadiologyImagingsMaxMonthsHistory =>
        int.Parse(GetValue(AppSettingsConstants.MyHealthRadiologyImagingsMaxMonthHistory));

    public int MyHealthRadiologyImagingsPageSize =>
        int.Parse(GetValue(AppSettingsConstants.MyHealthRadiologyImagingsPageSize));

    public string WebApiCoordinationOfBenefitsUri => GetValue(AppSettingsConstants.WebApiCoordinationOfBenefitsUri);

    /// <summary>
    /// The coordination-of-benefits paging values read keys without the WebApi prefix their
    /// property names carry.
    /// </summary>
    public int WebApiCoordinationOfBenefitsPageSize =>
        int.Parse(GetValue(AppSettingsConstants.CoordinationOfBenefitsPageSize));

    public int WebApiCoordinationOfBenefitsMaxMonthHistory =>
        int.Parse(GetValue(AppSettingsConstants.CoordinationOfBenefitsMaxMonthHistory));

    /// <summary>
    /// Both pixel thresholds are read from the file. Nothing here checks that the minimum is below
    /// the maximum.
    /// </summary>
    public int ImageMaxPixelsThreshold => int.Parse(GetValue(AppSettingsConstants.ImageMaxPixelsThreshold));

    public int ImageMinPixelsThreshold => int.Parse(GetValue(AppSettingsConstants.ImageMinPixelsThreshold));

    /// <summary>
    /// The date-picker bounds are three separate integer keys, each of which fails on its own if
    /// missing.
    /// </summary>
    public int ControlDatePickerMinimumYear => int.Parse(GetValue(AppSettingsConstants.ControlDatePickerMinimumYear));

    public int ControlDatePickerMinimumDay => int.Parse(GetValue(AppSettingsConstants.ControlDatePickerMinimumDay));

    public int ControlDatePickerMaximumDay => int.Parse(GetValue(AppSettingsConstants.ControlDatePickerMaximumDay));

    /// <summary>
    /// Returned as raw mask text, the same way as PhoneMaskFormat.
    /// </summary>
    public string SocialSecurityMaskFormat => GetValue(AppSettingsConstants.SocialSecurityMaskFormat);
    
    /// <summary>
    /// Plain pass-through of the AppEnvironmentConstants text, with no splitting or parsing.
    /// </summary>
    public string HealthInsuranceCertificationInvalidSponsors => AppEnvironmentConstants.HealthInsuranceCertificationInvalidSponsors;

    #region Properties for UI tests
    
    /// <summary>
    /// Convert.ToBoolean("false") is false in every build. The value depends on neither the
    /// settings file nor the build symbols.
    /// </summary>
    public bool IsUiTestEnabled => Convert.ToBoolean("false");

    /// <summary>
    /// Fixed to false in the same way, whatever the build or file.
    /// </summary>
    public bool IsBrowserStackEnabled => Convert.ToBoolean("false");

    #endregion

    #endregion

    /// <summary>
    /// Always true. Like the two UI-test flags, it is fixed in code and not read from the settings
    /// file.
    /// </summary>
    public bool CaptureLogExceptions => Convert.ToBoolean("true");
    
    /// <summary>
    /// Always true and fixed in code, so no configuration file can turn it off.
    /// </summary>
    public bool CheckStoreUpdateEnabled => Convert.ToBoolean("true");
}
