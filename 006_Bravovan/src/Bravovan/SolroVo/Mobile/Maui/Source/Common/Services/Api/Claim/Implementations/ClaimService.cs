/*
 * Builds and sends the app's claim and service requests for members and their dependents. The
 * request provider handles sending, authentication and caching. The constructor composes three
 * base URIs from configuration once. Each method then appends a member or claim id and a
 * configured segment, and most of them choose the dependents or members base by a flag. Each
 * method hands a parameter object to RequestAsync and returns its typed response. Claim lookups
 * set UseCache to false, while the two summary methods cache under keys built from cache constants
 * and the member id.
 */
using Newtonsoft.Json;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Configuration;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Claim.ApiResources;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Claim.Requests;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Claim.Responses;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.RequestProvider;
using HttpMethod = System.Net.Http.HttpMethod;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Claim.Implementations;

public class ClaimService : IClaimService
{
    #region Attributes

    /// <summary>
    /// Every request goes through this provider, so the service itself never builds or sends an
    /// HttpRequestMessage.
    /// </summary>
    private readonly IRequestProvider _requestProvider;
    /// <summary>
    /// Base URIs for members, dependents and claims, fixed at construction, so later changes to the
    /// configuration settings do not reach an existing instance.
    /// </summary>
    private readonly string _membersUri;
    private readonly string _dependentsUri;
    private readonly string _claimsUri;

    #endregion

    #region Constructors and Destructors

    public ClaimService(IRequestProvider requestProvider)
    {
        _requestProvider = requestProvider;
        // Each base is WebApiBaseUrl and a resource segment joined by one '/', e.g. base B and
        // segment S give B/S, so a trailing slash on B would give a double slash.
        _membersUri = $"{ConfigurationManager.Settings.WebApiBaseUrl}/{ConfigurationManager.Settings.WebApiMembersUri}";
        _dependentsUri =
            $"{ConfigurationManager.Settings.WebApiBaseUrl}/{ConfigurationManager.Settings.WebApiDependentsUri}";
        _claimsUri = $"{ConfigurationManager.Settings.WebApiBaseUrl}/{ConfigurationManager.Settings.WebApiClaimsUri}";
    }

    #endregion

    #region Public Methods

    /// <summary>
    /// Appends claimId to the claims base. No method or body is set, so the provider's default
    /// applies, and UseCache is false.
    /// </summary>
    public async Task<GetClaimInformationResponse> GetClaimInformation(string claimId)
    {
        return await _requestProvider.RequestAsync<GetClaimInformationResponse>(new HttpClientRequestParams
        {
            RequestUri = new Uri($"{_claimsUri}/{claimId}"),
            UseCache = false,
            IsAuthenticationRequired = true,
            FeatureApplicationId = 10,
        });
    }

    public Task<GetClaimsByCategoryResponse> GetClaimsByCategoryList(FilterService filter, bool isDependent)
    {
        // The whole filter, MemberId included, becomes the JSON body. A null filter serializes to
        // the text null but then throws a NullReferenceException when MemberId is read for the
        // URI.
        var jsonContent = JsonConvert.SerializeObject(filter);

        // Only the base and the last segment differ: dependents use the plain claims segment,
        // members the claims-by-category segment.
        var requestUri = isDependent
            ? new Uri($"{_dependentsUri}/{filter.MemberId}/{ConfigurationManager.Settings.WebApiClaimsUri}")
            : new Uri($"{_membersUri}/{filter.MemberId}/{ConfigurationManager.Settings.WebApiClaimsByCategoryUri}");

        return _requestProvider.RequestAsync<GetClaimsByCategoryResponse>(new HttpClientRequestParams
        {
            RequestMethod = HttpMethod.Post,
            RequestBody = new StringContent(jsonContent, HttpConstants.DefaultEncoding,
                HttpConstants.MediaTypeApplicationJson),
            RequestUri = requestUri,
            UseCache = false,
            IsAuthenticationRequired = true,
            FeatureApplicationId = 10,
        });
    }

    public Task<GetClaimsByCategoryResponse> GetClaimsByCategory(
        long claimCategoryId,
        string memberId,
        DateTimeOffset fromDate,
        DateTimeOffset toDate,
        bool isDependent)
    {
        // Filters go in the query string, not a body. Each date prints its own clock date as
        // MM/dd/yyyy, where '/' is the current culture's date separator; with '/' as that
        // separator, day 5 of month 3 gives 03/05/ and then the year.
        var requestUri = isDependent
            ? new Uri(
                $"{_dependentsUri}/{memberId}/{ConfigurationManager.Settings.WebApiClaimsUri}?filters.categoryid={claimCategoryId}&filters.fromdate={fromDate:MM/dd/yyyy}&filters.todate={toDate:MM/dd/yyyy}")
            : new Uri(
                $"{_membersUri}/{memberId}/{ConfigurationManager.Settings.WebApiClaimsUri}?filters.categoryid={claimCategoryId}&filters.fromdate={fromDate:MM/dd/yyyy}&filters.todate={toDate:MM/dd/yyyy}");

        return _requestProvider.RequestAsync<GetClaimsByCategoryResponse>(new HttpClientRequestParams
        {
            RequestUri = requestUri,
            UseCache = false,
            IsAuthenticationRequired = true,
            FeatureApplicationId = 10,
        });
    }

    public Task<GetClaimsByCategoryResponse> GetDependentClaimsByCategory(
        long claimCategoryId,
        string memberId,
        DateTimeOffset fromDate,
        DateTimeOffset toDate)
    {
        // Unlike the dependent branch of GetClaimsByCategory, this method posts the filter as a
        // JSON body with no query string. Categories is left unset, so under default serializer
        // settings it is written as null.
        var requestUri = new Uri($"{_dependentsUri}/{memberId}/{ConfigurationManager.Settings.WebApiClaimsUri}");
        var content = JsonConvert.SerializeObject(new ServicesFilterDependent
        {
            CategoryId = claimCategoryId, FromDate = fromDate, ToDate = toDate,
        });

        return _requestProvider.RequestAsync<GetClaimsByCategoryResponse>(new HttpClientRequestParams
        {
            RequestMethod = HttpMethod.Post,
            RequestUri = requestUri,
            RequestBody = new StringContent(content, HttpConstants.DefaultEncoding,
                HttpConstants.MediaTypeApplicationJson),
            UseCache = false,
            IsAuthenticationRequired = true,
            FeatureApplicationId = 10,
        });
    }

    public async Task<GetServicesSummaryResponse> GetServicesSummaryAsync(string memberId, bool isDependent)
    {
        // Both branches use the summary segment and differ only in their base.
        var requestUri = isDependent
            ? new Uri($"{_dependentsUri}/{memberId}/{ConfigurationManager.Settings.WebApiClaimsSummaryUri}")
            : new Uri($"{_membersUri}/{memberId}/{ConfigurationManager.Settings.WebApiClaimsSummaryUri}");

        var response = await _requestProvider.RequestAsync<GetServicesSummaryResponse>(
            new HttpClientRequestParams
            {
                RequestUri = requestUri,
                UseCache = true,
                CacheKey = $"{CacheConstants.RecentClaimsKey}-{memberId}",
                CacheExpiration = ConfigurationManager.Settings.ClaimExpirationHours > 0
                    ? TimeSpan.FromHours(ConfigurationManager.Settings.ClaimExpirationHours)
                    : TimeSpan.Zero,
                IsAuthenticationRequired = true,
                FeatureApplicationId = 10,
            }
        );

        return response;
    }

    public async Task<GetServicesSummaryResponse> GetServicesAsync(ServicesFilter filters)
    {
        // Dates print as MM/dd/yyyy with the culture's separator, followed by page size and page
        // number, e.g. page size 20 and page 2 end with PageSize=20&filters.PageNumber=2.
        var parameters =
            $"?filters.fromdate={filters.DateFrom:MM/dd/yyyy}&filters.todate={filters.DateTo:MM/dd/yyyy}&filters.PageSize={filters.PageSize}&filters.PageNumber={filters.PageNumber}";

        var requestUri = filters.IsDependent
            ? new Uri($"{_dependentsUri}/{filters.MemberId}/{ConfigurationManager.Settings.WebApiClaimsSummaryUri}")
            : new Uri(
                $"{_membersUri}/{filters.MemberId}/{ConfigurationManager.Settings.WebApiServicesUri}{parameters}");


        var response = await _requestProvider.RequestAsync<GetServicesSummaryResponse>(new HttpClientRequestParams
        {
            RequestUri = requestUri,
            UseCache = true,
            CacheKey = $"{CacheConstants.ClaimsKey}-{filters.PageNumber}-{filters.MemberId}",
            CacheExpiration = TimeSpan.FromHours(ConfigurationManager.Settings.ServiceExpirationHours),
            IsAuthenticationRequired = true,
            FeatureApplicationId = 10,
        });

        return response;
    }

    #endregion
}
