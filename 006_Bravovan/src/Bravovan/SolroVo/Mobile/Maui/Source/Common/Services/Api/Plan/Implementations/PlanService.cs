/*
 * Reads a member's plan summary, plan detail and portal plan detail, and posts
 * coordination-of-benefits queries and dependent removals to the members API. Every call goes
 * through IRequestProvider with authentication. The three reads ask it to cache under per-member
 * keys, with lifetimes in hours taken from settings. The two POSTs send their form as JSON
 * serialized with Newtonsoft and are not cached. The members base URI is fixed when the service is
 * built, so configuration must be loaded first.
 */
using System.Net.Http;
using Newtonsoft.Json;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models.MyPlan;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Configuration;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Plan.Responses;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.RequestProvider;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Plan.Implementations;

public class PlanService : IPlanService
{
    private readonly IRequestProvider _requestProvider;

    private readonly string _membersUri;

    public PlanService(IRequestProvider requestProvider)
    {
        _requestProvider = requestProvider;

        _membersUri = $"{ConfigurationManager.Settings.WebApiBaseUrl}/{ConfigurationManager.Settings.WebApiMembersUri}";
    }

    /// <summary>
    /// bool.ToString gives True or False, so it is lowercased for the query. The cache key keeps
    /// the two variants apart: for memberId M1 it is PlanSummaryKey-M1-adult when adult dependents
    /// are included and PlanSummaryKey-M1 when they are not.
    /// </summary>
    public async Task<GetPlanSummaryResponse> GetPlanSummaryAsync(string memberId, bool withAdultDependents)
    {
        return await _requestProvider.RequestAsync<GetPlanSummaryResponse>(new HttpClientRequestParams
        {
            RequestUri = new Uri($"{_membersUri}/{memberId}/{ConfigurationManager.Settings.WebApiPlanUri}?withAdultDependents={withAdultDependents.ToString().ToLowerInvariant()}"),
            IsAuthenticationRequired = true,
            UseCache = true,
            CacheKey = CacheConstants.PlanSummaryKey + "-" + memberId + (withAdultDependents ? "-adult" : string.Empty),
            CacheExpiration = TimeSpan.FromHours(ConfigurationManager.Settings.PlanSummaryExpirationHours)
        });
    }

    /// <summary>
    /// Cached per member under PlanDetailKey for PlanDetailExpirationHours hours.
    /// </summary>
    public async Task<GetPlanDetailResponse> GetPlanDetailAsync(string memberId)
    {
        return await _requestProvider.RequestAsync<GetPlanDetailResponse>(new HttpClientRequestParams
        {
            RequestUri = new Uri($"{_membersUri}/{memberId}/{ConfigurationManager.Settings.WebApiPlanDetailsUri}"),
            IsAuthenticationRequired = true,
            UseCache = true,
            CacheKey = CacheConstants.PlanDetailKey + "-" + memberId,
            CacheExpiration = TimeSpan.FromHours(ConfigurationManager.Settings.PlanDetailExpirationHours),
            FeatureApplicationId = 27
        });
    }

    /// <summary>
    /// Uses the same expiration setting as plan detail, but its own ProviderPortalPlanKey, so the
    /// two details never overwrite each other in the cache.
    /// </summary>
    public async Task<GetPortalPlanDetailResponse> GetProviderPortalPlanDetailAsync(string memberId)
    {
        return await _requestProvider.RequestAsync<GetPortalPlanDetailResponse>(new HttpClientRequestParams
        {
            RequestUri = new Uri($"{_membersUri}/{memberId}/{ConfigurationManager.Settings.WebApiPortalPlanDetailsUri}"),
            IsAuthenticationRequired = true,
            UseCache = true,
            CacheKey = CacheConstants.ProviderPortalPlanKey + "-" + memberId,
            CacheExpiration = TimeSpan.FromHours(ConfigurationManager.Settings.PlanDetailExpirationHours),
            FeatureApplicationId = 27
        });
    }

    public async Task<CoordinationOfBenefitsResponse> GetCoordinationOfBenefitsService(GetCoordinationOfBenefits filter)
    {
        // The whole filter is serialized into the body, while its MemberId also picks the path.
        var json = JsonConvert.SerializeObject(filter);

        return await _requestProvider.RequestAsync<CoordinationOfBenefitsResponse>(new HttpClientRequestParams
        {
            RequestUri = new Uri($"{_membersUri}/{filter.MemberId}/{ConfigurationManager.Settings.WebApiCoordinationOfBenefitsUri}"),
            RequestMethod = HttpMethod.Post,
            RequestBody = new StringContent(json, HttpConstants.DefaultEncoding, HttpConstants.MediaTypeApplicationJson),
            IsAuthenticationRequired = true,
            FeatureApplicationId = 28
        });
    }

    public async Task RemoveDependent(RemoveDependentForm removeDependentForm)
    {
        var json = JsonConvert.SerializeObject(removeDependentForm);

        // The response is read as a string and discarded; the task only completes when the request
        // does.
        await _requestProvider.RequestAsync<string>(new HttpClientRequestParams
        {
            RequestUri = new Uri($"{_membersUri}/{removeDependentForm.MemberId}/{ConfigurationManager.Settings.WebApiRemoveDependentUri}"),
            RequestMethod = HttpMethod.Post,
            RequestBody = new StringContent(json, HttpConstants.DefaultEncoding, HttpConstants.MediaTypeApplicationJson),
            IsAuthenticationRequired = true
        });
    }
}
