/*
 * Requests a page of a member's hospital admissions from the web API through IRequestProvider,
 * with authentication. The request's filter fields are written as query parameters on a base URI
 * that is fixed when the service is built.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Configuration;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.HospitalAdmissions.Requests;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.HospitalAdmissions.Responses;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.RequestProvider;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.HospitalAdmissions.Implementations;

public class HospitalAdmissionsService(IRequestProvider requestProvider) : IHospitalAdmissionsService
{
    private readonly string _hospitalAdmissionsUri = $"{ConfigurationManager.Settings.WebApiBaseUrl}/{ConfigurationManager.Settings.WebApiHospitalAdmissionsUri}";

    /// <summary>
    /// MemberId is escaped. Each date keeps only month, day and four-digit year, so its time and
    /// offset are dropped; page number and size go in as integers. UriBuilder adds the leading
    /// question mark.
    /// </summary>
    public Task<HospitalAdmissionsResponse> GetHospitalAdmissions(GetHospitalAdmissionsRequest filter) =>
        requestProvider.RequestAsync<HospitalAdmissionsResponse>(new HttpClientRequestParams
        {
            RequestUri = new UriBuilder(_hospitalAdmissionsUri)
            {
                Query = $"filters.MemberId={Uri.EscapeDataString(filter.MemberId)}&filters.DateFrom={filter.DateFrom:MM/dd/yyyy}&filters.DateTo={filter.DateTo:MM/dd/yyyy}&filters.PageNumber={filter.PageNumber}&filters.PageSize={filter.PageSize}"
            }.Uri,
            IsAuthenticationRequired = true
        });
}
