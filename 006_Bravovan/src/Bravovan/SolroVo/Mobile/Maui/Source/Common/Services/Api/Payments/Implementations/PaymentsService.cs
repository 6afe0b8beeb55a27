/*
 * Reads a member's payment summary and finance permissions from the members web API. Both methods
 * send an authenticated, uncached request with FeatureApplicationId 13 under a base path fixed at
 * construction, WebApiBaseUrl plus "/" plus WebApiMembersUri. Neither sets the HTTP method, so it
 * stays at the HttpClientRequestParams default.
 */
using System;
using System.Threading.Tasks;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Configuration;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Payments.ApiResources;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Payments.Responses;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.RequestProvider;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Payments.Implementations;

public class PaymentsService : IPaymentsService
{
    #region Private Properties

    private readonly IRequestProvider _requestProvider;
    private readonly string _basePaymentsSummaryUri;

    #endregion

    #region Constructors

    public PaymentsService(IRequestProvider requestProvider)
    {
        _requestProvider = requestProvider;
        _basePaymentsSummaryUri = ConfigurationManager.Settings.WebApiBaseUrl + "/" + ConfigurationManager.Settings.WebApiMembersUri;
    }

    #endregion

    #region Public Methods

    /// <summary>
    /// memberId becomes a path segment: {base}/{memberId}/{summary path}.
    /// </summary>
    public async Task<GetMemberPaymentsSummaryResponse> GetMemberPaymentsSummary(string memberId)
    {
        var request = new HttpClientRequestParams
        {
            RequestUri = new Uri($"{_basePaymentsSummaryUri}/{memberId}/{ConfigurationManager.Settings.WebApiPaymentSummaryUri}"),
            UseCache = false,
            IsAuthenticationRequired = true,
            FeatureApplicationId = 13
        };

        return await _requestProvider.RequestAsync<GetMemberPaymentsSummaryResponse>(request);
    }
    
    /// <summary>
    /// Uses the summary URL with a literal "/allowed" appended; for example, memberId "M1" gives
    /// {base}/M1/{summary path}/allowed, so changing WebApiPaymentSummaryUri moves both endpoints.
    /// </summary>
    public async Task<GetMemberAllowedFinanceResponse> GetMemberAllowedFinance(string memberId)
    {
        var request = new HttpClientRequestParams
        {
            RequestUri = new Uri($"{_basePaymentsSummaryUri}/{memberId}/{ConfigurationManager.Settings.WebApiPaymentSummaryUri}/allowed"),
            UseCache = false,
            IsAuthenticationRequired = true,
            FeatureApplicationId = 13
        };

        return await _requestProvider.RequestAsync<GetMemberAllowedFinanceResponse>(request);
    }
    
    #endregion
}
