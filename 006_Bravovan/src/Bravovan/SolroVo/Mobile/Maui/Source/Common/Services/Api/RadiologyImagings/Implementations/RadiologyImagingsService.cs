/*
 * Fetches one page of the member's radiology imaging studies with an authenticated, uncached GET
 * that carries its filters in the query string; the request provider deserializes the answer into
 * RadiologyImagingsResponse.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Configuration;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.RadiologyImagings.Requests;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.RadiologyImagings.Responses;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.RequestProvider;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.RadiologyImagings.Implementations;

public class RadiologyImagingsService(IRequestProvider requestProvider) : IRadiologyImagingsService
{
    private readonly string _radiologyImagingsUri = $"{ConfigurationManager.Settings.WebApiBaseUrl}/{ConfigurationManager.Settings.WebApiRadiologyImagingsUri}";

    /// <summary>
    /// Uses the same query shape as the pre-authorizations call, without the Lob filter. MemberId
    /// is escaped, the dates use MM/dd/yyyy with the current culture's date separator, and the page
    /// values go as plain integers.
    /// </summary>
    public Task<RadiologyImagingsResponse> GetRadiologyImagings(GetRadiologyImagingsRequest filter) =>
        requestProvider.RequestAsync<RadiologyImagingsResponse>(new HttpClientRequestParams
        {
            RequestUri = new UriBuilder(_radiologyImagingsUri)
            {
                Query = $"filters.MemberId={Uri.EscapeDataString(filter.MemberId)}&filters.DateFrom={filter.DateFrom:MM/dd/yyyy}&filters.DateTo={filter.DateTo:MM/dd/yyyy}&filters.PageNumber={filter.PageNumber}&filters.PageSize={filter.PageSize}"
            }.Uri,
            IsAuthenticationRequired = true
        });
}
