/*
 * Opens the Pager SDK's Android activity for an encounter, the encounter history or the
 * appointment history. The API key, session token, push token and encounter data are passed as
 * intent extras. The session token comes from Authenticate, which reads its expiry from the JWT,
 * or from pagerApiService when the token is missing or expired at open time. Setup must run first
 * and MainActivity.Instance must exist, or every open fails. The last encounter opened is
 * remembered for ShowCurrentEncounter and GetCurrentEncounter until Logout. Outcomes reach callers
 * through the success and failed callbacks.
 */
using System.IdentityModel.Tokens.Jwt;
using Android.Content;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Pager;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Models.Pager;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Pager;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Pager;

/// <summary>
/// The Pager SDK on Android: each screen (an encounter, the encounter or appointment history) is
/// the SDK's activity, opened through MainActivity.OpenActivity with the API key and the member's
/// Pager token (from the web API, kept while it is valid). The activity's result comes back to
/// MainActivity, which calls success or failed; a check that fails before it opens calls failed.
/// </summary>
public class PagerService(IPagerApiService pagerApiService) : IPagerService
{
    private const string PagerActivity = "com.pager.sdk.PagerActivity";
    /// <summary>
    /// Each extra key is this prefix plus a name, for example "com.pager.sdk:SCREEN".
    /// </summary>
    private const string Extra = "com.pager.sdk:";

    private PagerConfiguration _configuration;
    private string _token;
    /// <summary>
    /// Compared with DateTime.UtcNow; a JWT's ValidTo is in UTC.
    /// </summary>
    private DateTime _tokenExpires;
    private string _pushToken;
    private PagerParameter _currentEncounter;

    /// <summary>
    /// Read from the SDK assembly's metadata; empty when the assembly has no version.
    /// </summary>
    public string Version => typeof(Com.Pager.Sdk.PagerConfig).Assembly.GetName().Version?.ToString() ?? string.Empty;

    public void Setup(PagerConfiguration configuration) => _configuration = configuration;

    /// <summary>
    /// A session is valid only when a token is present and its expiry is strictly later than now.
    /// </summary>
    public bool IsSessionValid() => !string.IsNullOrEmpty(_token) && _tokenExpires > DateTime.UtcNow;

    public void Authenticate(string authcode, string pushToken, Action success, Action<Exception> failed)
    {
        try
        {
            // ReadJwtToken only parses the token. A string that is not a JWT throws before any
            // field is assigned, so the previous token and expiry stay as they were.
            _tokenExpires = new JwtSecurityTokenHandler().ReadJwtToken(authcode).ValidTo;
            _token = authcode;
            _pushToken = pushToken;
            success();
        }
        catch (Exception ex)
        {
            failed(new PagerSDKInvalidCredentialsException(ex.Message));
        }
    }

    public void ShowEncounter(PagerParameter pagerParameter, Action success, Action<Exception> failed) =>
        Open("encounter", pagerParameter, success, failed);

    public void ShowCurrentEncounter(Action success, Action<Exception> failed)
    {
        // There is no encounter before any open with a parameter, or after Logout.
        if (_currentEncounter is null)
        {
            failed(new PagerSDKEncounterNotFoundException("No encounter was opened."));
            return;
        }

        Open("encounter", _currentEncounter, success, failed);
    }

    /// <summary>
    /// A null parameter puts null encounter, language and line-of-business extras into the intent
    /// and leaves the remembered encounter unchanged.
    /// </summary>
    public void ShowAppointmentHistory(Action success, Action<Exception> failed) => Open("appointments", null, success, failed);

    public void ShowEncounterHistory(Action success, Action<Exception> failed) => Open("encounters", null, success, failed);

    public void GetCurrentEncounter(Action<string> success, Action<Exception> failed)
    {
        if (_currentEncounter is null)
        {
            failed(new PagerSDKEncounterNotFoundException("No encounter was opened."));
            return;
        }

        success(_currentEncounter.ReasonCode);
    }

    /// <summary>
    /// The token is only stored here; it goes out with the next Open's intent.
    /// </summary>
    public void UpdatePushNotificationToken(string token, Action success, Action<Exception> failed)
    {
        _pushToken = token;
        success();
    }

    /// <summary>
    /// Clears the token and the encounter but keeps the push token and the configuration, so the
    /// next Open fetches a fresh token. The error callback is never called.
    /// </summary>
    public void Logout(Action success, Action<Exception> error)
    {
        _token = null;
        _currentEncounter = null;
        success();
    }

    /// <summary>
    /// The method is async void, so callers cannot await it and learn the outcome only through
    /// success or failed.
    /// </summary>
    private async void Open(string screen, PagerParameter parameter, Action success, Action<Exception> failed)
    {
        if (_configuration is null || MainActivity.Instance is null || string.IsNullOrEmpty(AppEnvironmentConstants.PagerAndroidApiKey))
        {
            failed(new PagerSDKNotInitializedException("The Pager SDK is not set up."));
            return;
        }

        // Encounter screens need a reason code; an empty or whitespace-only code counts as
        // missing.
        if (screen == "encounter" && string.IsNullOrWhiteSpace(parameter?.ReasonCode))
        {
            failed(new PagerSDKInvalidEncounterReasonException("The encounter has no reason code."));
            return;
        }

        // A token is fetched only when there is none or it has expired. A null response leaves the
        // expiry at its default, so the next Open fetches again.
        if (!IsSessionValid())
        {
            try
            {
                var response = await pagerApiService.GenerateToken();
                _token = response?.token;
                _tokenExpires = response?.expires_in ?? default;
            }
            catch (Exception ex)
            {
                // The token is cleared so a stale value isn't sent by a later call.
                _token = null;
                failed(new PagerSDKInvalidCredentialsException(ex.Message));
                return;
            }

            if (string.IsNullOrEmpty(_token))
            {
                failed(new PagerSDKInvalidCredentialsException("No Pager token for this member."));
                return;
            }
        }

        // Targets the SDK activity by class name. Extras are added even when their values are
        // null.
        var intent = new Intent()
            .SetClassName(MainActivity.Instance, PagerActivity)
            .PutExtra(Extra + "SCREEN", screen)
            .PutExtra(Extra + "API_KEY", AppEnvironmentConstants.PagerAndroidApiKey)
            .PutExtra(Extra + "TOKEN", _token)
            .PutExtra(Extra + "PUSH_TOKEN", _pushToken)
            .PutExtra(Extra + "ENCOUNTER_REASON", parameter?.ReasonCode)
            .PutExtra(Extra + "LANGUAGE", parameter?.Language)
            .PutExtra(Extra + "LOB", parameter?.Lob);

        // Only encounter screens pass a parameter. It is stored before the activity reports back,
        // so it is kept even if that activity later fails.
        if (parameter is not null)
        {
            _currentEncounter = parameter;
        }

        // MainActivity launches the intent and later calls success or failed with the activity's
        // result.
        MainActivity.Instance.OpenActivity(intent, success, failed);
    }
}
