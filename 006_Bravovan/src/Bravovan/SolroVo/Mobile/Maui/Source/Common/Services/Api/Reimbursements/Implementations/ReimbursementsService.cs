/*
 * Talks to the reimbursements API. It pages a member's reimbursement requests, lists the service
 * types for a Lob and the subtypes of a type, and posts a new request as JSON. Every call goes
 * through the request provider with authentication. The three reads may use its cache, keyed per
 * member and query or per Lob or category, with lifetimes in hours from configuration; the save
 * sets no cache options. The three base addresses are joined once in the constructor.
 */
using System.Globalization;
using Newtonsoft.Json;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Configuration;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Reimbursements.Requests;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Reimbursements.Responses;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.RequestProvider;
using HttpMethod = System.Net.Http.HttpMethod;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Reimbursements.Implementations;

public class ReimbursementsService : IReimbursementsService
{
    private readonly IRequestProvider _requestProvider;
    /// <summary>
    /// Reimbursements address, shared by the paged GET and by the POST of a new request.
    /// </summary>
    private readonly string _reimbursementsUri;
    private readonly string _serviceTypesUri;
    private readonly string _serviceSubtypesUri;

    public ReimbursementsService(IRequestProvider requestProvider)
    {
        _requestProvider = requestProvider;
        _reimbursementsUri = $"{ConfigurationManager.Settings.WebApiBaseUrl}/{ConfigurationManager.Settings.WebApiReimbursementsUri}";
        _serviceTypesUri = $"{ConfigurationManager.Settings.WebApiBaseUrl}/{ConfigurationManager.Settings.WebApiServiceTypesUri}";
        _serviceSubtypesUri = $"{ConfigurationManager.Settings.WebApiBaseUrl}/{ConfigurationManager.Settings.WebApiServiceSubtypesUri}";
    }

    public Task<ReimbursementsResponse> GetReimbursements(GetReimbursementsRequest request)
    {
        // Service type ids are joined with commas into an extra parameter, so [3, 7] gives
        // &ServiceTypeIds=3,7. A null or empty list adds nothing.
        var types = request.ServiceTypeIds is { Count: > 0 } ? $"&ServiceTypeIds={string.Join(",", request.ServiceTypeIds)}" : string.Empty;
        // Dates use the invariant culture, so they always read MM/dd/yyyy with slashes. MemberId
        // and UserRoleId go unescaped, and IsLegalAge prints as True or False.
        var query = $"?MemberId={request.MemberId}&UserRoleId={request.UserRoleId}&IsLegalAge={request.IsLegalAge}" +
                    $"&DateFrom={request.DateFrom.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture)}&DateTo={request.DateTo.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture)}" +
                    $"&PageNumber={request.PageNumber}&PageSize={request.PageSize}{types}";

        // The cache key embeds the whole query string, so each member, filter set and page is
        // cached under its own key. UseCache is taken from the request.
        return _requestProvider.RequestAsync<ReimbursementsResponse>(new HttpClientRequestParams
        {
            RequestUri = new Uri(_reimbursementsUri + query),
            UseCache = request.UseCache,
            CacheKey = $"{CacheConstants.ReimbursementsKey}-{request.MemberId}{query}",
            CacheExpiration = TimeSpan.FromHours(ConfigurationManager.Settings.ReimbursementsExpirationHours),
            IsAuthenticationRequired = true,
        });
    }

    /// <summary>
    /// Categories are cached per Lob under ReimbursementsCategoriesKey-{lob}, and useCache defaults
    /// to true.
    /// </summary>
    public Task<List<ReimbursementCategoriesResponse>> GetReimbursementCategories(int lob, bool useCache = true)
    {
        return _requestProvider.RequestAsync<List<ReimbursementCategoriesResponse>>(new HttpClientRequestParams
        {
            RequestUri = new Uri($"{_serviceTypesUri}?lob={lob}"),
            UseCache = useCache,
            CacheKey = $"{CacheConstants.ReimbursementsCategoriesKey}-{lob}",
            CacheExpiration = TimeSpan.FromHours(ConfigurationManager.Settings.ReimbursementsCategoriesExpirationHours),
            IsAuthenticationRequired = true,
        });
    }

    /// <summary>
    /// Subtypes share ReimbursementsCategoriesKey with the categories. The -sub- infix keeps the
    /// two apart: category 5 gives ...-sub-5, while Lob 5 gives ...-5. Both use the categories
    /// expiration.
    /// </summary>
    public Task<List<ReimbursementSubcategoriesResponse>> GetReimbursementSubCategories(int categoryId, bool useCache = true)
    {
        return _requestProvider.RequestAsync<List<ReimbursementSubcategoriesResponse>>(new HttpClientRequestParams
        {
            RequestUri = new Uri($"{_serviceSubtypesUri}?categoryId={categoryId}"),
            UseCache = useCache,
            CacheKey = $"{CacheConstants.ReimbursementsCategoriesKey}-sub-{categoryId}",
            CacheExpiration = TimeSpan.FromHours(ConfigurationManager.Settings.ReimbursementsCategoriesExpirationHours),
            IsAuthenticationRequired = true,
        });
    }

    /// <summary>
    /// Posts the request serialized with Newtonsoft's default settings, in HttpConstants' default
    /// encoding and JSON media type, and returns the bool that the request provider reads from the
    /// answer; no cache options are set.
    /// </summary>
    public Task<bool> SaveReimbursement(CreateReimmbursementRequest reimbursement)
    {
        return _requestProvider.RequestAsync<bool>(new HttpClientRequestParams
        {
            RequestMethod = HttpMethod.Post,
            RequestUri = new Uri(_reimbursementsUri),
            RequestBody = new StringContent(JsonConvert.SerializeObject(reimbursement), HttpConstants.DefaultEncoding,
                HttpConstants.MediaTypeApplicationJson),
            IsAuthenticationRequired = true,
        });
    }
}
