/*
 * Exposes the stored access token, ID token and mock flag as properties backed by device
 * Preferences, and fetches one server setting by key through the request provider. The settings
 * endpoint address is fixed at construction by joining WebApiBaseUrl and WebApiSettingsUri with a
 * slash, and every lookup reuses it.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using Microsoft.Maui.Storage;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Configuration;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.RequestProvider;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Settings.Responses;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Settings;

public class SettingsService : ISettingsService
{
    #region Fields

    private readonly IRequestProvider _requestProvider;
    private readonly string _settingsUri;

    #endregion

    #region Constants

    private const string AccessToken = "access_token";
    private const string IdToken = "id_token";
    private const string IdUseMocks = "use_mocks";

    /// <summary>
    /// Values returned while a preference has never been set: empty strings for both tokens and
    /// true for UseMocks, so mocks stay on until set otherwise.
    /// </summary>
    private readonly string AccessTokenDefault;
    private readonly string IdTokenDefault;
    private readonly bool UseMocksDefault;

    #endregion

    public SettingsService(IRequestProvider _requestProvider)
    {
        this._requestProvider = _requestProvider;
        _settingsUri = ConfigurationManager.Settings.WebApiBaseUrl + "/" +
                       ConfigurationManager.Settings.WebApiSettingsUri;
        AccessTokenDefault = string.Empty;
        IdTokenDefault = string.Empty;
        UseMocksDefault = true;
    }

    #region Settings Properties

    public string AuthAccessToken
    {
        get => Preferences.Get(AccessToken, AccessTokenDefault);
        set => Preferences.Set(AccessToken, value);
    }

    public string AuthIdToken
    {
        get => Preferences.Get(IdToken, IdTokenDefault);
        set => Preferences.Set(IdToken, value);
    }

    public bool UseMocks
    {
        get => Preferences.Get(IdUseMocks, UseMocksDefault);
        set => Preferences.Set(IdUseMocks, value);
    }

    #endregion

    /// <summary>
    /// Sends an authenticated GET with no CacheKey, so the result is never cached; assigning Query
    /// replaces any query already in the configured address, and the key is appended exactly as
    /// given.
    /// </summary>
    public async Task<SettingsResponse> GetSettingByKey(string key)
    {
        UriBuilder builder = new UriBuilder(_settingsUri);
        builder.Query = "key=" + key;

        return await _requestProvider.RequestAsync<SettingsResponse>(new HttpClientRequestParams
        {
            RequestUri = builder.Uri,
            RequestMethod = HttpMethod.Get,
            IsAuthenticationRequired = true,
        });
    }
}
