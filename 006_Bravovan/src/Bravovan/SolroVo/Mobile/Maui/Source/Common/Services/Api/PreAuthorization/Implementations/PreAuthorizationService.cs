/*
 * Fetches one page of the member's pre-authorizations with a single authenticated GET that carries
 * its filters in the query string. The request provider performs the call and deserializes the
 * body into PreAuthorizationsResponse. No caching is requested.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Configuration;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.PreAuthorization.Requets;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.PreAuthorization.Responses;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.RequestProvider;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.PreAuthorization.Implementations;

public class PreAuthorizationService(IRequestProvider requestProvider) : IPreAuthorizationService
{
    /// <summary>
    /// Built once per instance from the configured base address and the pre-authorizations path.
    /// </summary>
    private readonly string _preauthorizationsUri = $"{ConfigurationManager.Settings.WebApiBaseUrl}/{ConfigurationManager.Settings.WebApiPreauthorizationsUri}";

    /// <summary>
    /// Only MemberId is escaped. The dates are formatted as MM/dd/yyyy in the current culture, so
    /// the slash becomes that culture's date separator; in a culture that uses slashes, 5 March
    /// 2024 gives 03/05/2024. Lob is sent as filters.LobId.
    /// </summary>
    public Task<PreAuthorizationsResponse> GetPreAuthorizations(GetPreAuthorizationsRequest filter) =>
        requestProvider.RequestAsync<PreAuthorizationsResponse>(new HttpClientRequestParams
        {
            RequestUri = new UriBuilder(_preauthorizationsUri)
            {
                Query = $"filters.MemberId={Uri.EscapeDataString(filter.MemberId)}&filters.LobId={filter.Lob}&filters.DateFrom={filter.DateFrom:MM/dd/yyyy}&filters.DateTo={filter.DateTo:MM/dd/yyyy}&filters.PageNumber={filter.PageNumber}&filters.PageSize={filter.PageSize}"
            }.Uri,
            IsAuthenticationRequired = true
        });
}
