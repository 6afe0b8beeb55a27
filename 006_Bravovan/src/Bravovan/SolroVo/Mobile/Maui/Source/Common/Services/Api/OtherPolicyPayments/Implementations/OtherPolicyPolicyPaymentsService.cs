/*
 * Sends three kinds of authenticated requests to the members web API: deleting a presaved policy,
 * getting a payment summary by lookup data, and listing presaved policies. Every request bypasses
 * the cache and carries FeatureApplicationId 13. Each goes to a URI under one base path,
 * WebApiBaseUrl plus "/" plus WebApiMembersUri, which is fixed at construction. The request
 * provider sends each request and deserializes the reply into the type asked for.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Authentication;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Configuration;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.OtherPolicyPayments.Responses;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.RequestProvider;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.OtherPolicyPayments.Implementations;

public class OtherPolicyPolicyPaymentsService : IOtherPolicyPaymentsService
{
    #region Private Properties

    private readonly IRequestProvider _requestProvider;
    private readonly string _basePaymentsSummaryUri;

    #endregion

    #region Constructors

    public OtherPolicyPolicyPaymentsService(IRequestProvider requestProvider)
    {
        _requestProvider = requestProvider;
        _basePaymentsSummaryUri = ConfigurationManager.Settings.WebApiBaseUrl + "/" + ConfigurationManager.Settings.WebApiMembersUri;
    }

    #endregion

    #region Public Methods

    /// <summary>
    /// Posts with no body to {base}/{idPolicyPresaved}/{delete-presaved path}, so the id travels
    /// only in the URL. It returns the bool the provider deserializes from the reply.
    /// </summary>
    public async Task<bool> DeletePresavedPolicie(int idPolicyPresaved)
    {
        var request = new HttpClientRequestParams
        {
            RequestUri = new Uri($"{_basePaymentsSummaryUri}/{idPolicyPresaved.ToString()}/{ConfigurationManager.Settings.WebApiOtherPaymentDeletePresavedUri}"),
            UseCache = false,
            IsAuthenticationRequired = true,
            RequestMethod = HttpMethod.Post,
            FeatureApplicationId = 13
        };

        return await _requestProvider.RequestAsync<bool>(request);
    }

    /// <summary>
    /// Posts the lookup data as JSON to {base}/{memberIdMain}/{summary path}; memberIdMain picks
    /// the URL while memberId travels only in the body.
    /// </summary>
    public async Task<GetOtherMemberPaymentSummaryResponse> GetOtherMemberPaymentSummary(string? memberId, DateTime dateResult, string lastSsnValue, bool isPresaved, string? memberIdMain, long? userRoleId)
    {
        // The anonymous object's property names become the JSON keys; for example, lastSsnValue is
        // sent as SSN and isPresaved as IsPresaved, so renaming them changes what the server
        // receives.
        var stringToSend = JsonConvert.SerializeObject(new
        {
            DateOfBirth = dateResult,
            SSN = lastSsnValue,
            IsPresaved = isPresaved,
            UserRoleId = userRoleId,
            MemberId = memberId
        });

        // A null memberIdMain interpolates as an empty string, producing {base}//{summary path}.
        var request = new HttpClientRequestParams
        {
            RequestUri = new Uri($"{_basePaymentsSummaryUri}/{memberIdMain}/{ConfigurationManager.Settings.WebApiOtherPaymentSummaryUri}"),
            UseCache = false,
            IsAuthenticationRequired = true,
            RequestMethod = HttpMethod.Post,
            RequestBody = new StringContent(stringToSend, HttpConstants.DefaultEncoding,
                HttpConstants.MediaTypeApplicationJson),
            FeatureApplicationId = 13
        };

        return await _requestProvider.RequestAsync<GetOtherMemberPaymentSummaryResponse>(request);
    }

    /// <summary>
    /// Gets the presaved list with userRoleId as the last path segment; for example, memberMainId
    /// "A" and userRoleId 7 give {base}/A/{presaved path}/7.
    /// </summary>
    public async Task<List<GetOtherPoliciesPresavedSummaryResponse>> GetPresavedOtherPolicies(string memberMainId, long userRoleId)
    {
        var request = new HttpClientRequestParams
        {
            RequestUri = new Uri($"{_basePaymentsSummaryUri}/{memberMainId}/{ConfigurationManager.Settings.WebApiOtherPaymentSummaryPresavedUri}/{userRoleId}"),
            UseCache = false,
            IsAuthenticationRequired = true,
            RequestMethod = HttpMethod.Get,
            FeatureApplicationId = 13
        };

        return await _requestProvider.RequestAsync<List<GetOtherPoliciesPresavedSummaryResponse>>(request);
    }

    #endregion
}
