/*
 * Fetches lab result data for a member from the web API through IRequestProvider. The constructor
 * builds the base address once from configuration. Each method adds its own endpoint name, writes
 * the filter into the query string, and hands the request to the provider as an authenticated,
 * uncached call tagged with the lab results feature id. GetLabResultCategories returns the
 * category list. GetLabResultStudies takes a category id (labResultCategoryCptId), paging and
 * dates, and fetches the study groups for that category. Provider results are returned unchanged.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Configuration;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.LabResults.Requests;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.LabResults.Responses;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.RequestProvider;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.LabResults.Implementations
{
    public class LabResultService : ILabResultService
    {
        private readonly string _labResultUri;
        private readonly IRequestProvider _requestProvider;

        public LabResultService(IRequestProvider requestProvider)
        {
            _requestProvider = requestProvider;

            // ConfigurationManager.Settings must be loaded before this service is constructed,
            // because the URI is read only here. Later changes to the settings do not reach an
            // existing instance.
            _labResultUri = string.Concat(ConfigurationManager.Settings.WebApiBaseUrl, "/", ConfigurationManager.Settings.WebApiLabResultUri);
        }

        public async Task<GetLabResultCategoriesResponse> GetLabResultCategories(GetLabResultsRequest filter)
        {
            var uriBuilderFilters = new UriBuilder($"{_labResultUri}/GetLabResultCategoriesByMember");
            // Dates are sent as month/day/year of the DateTimeOffset's own date, with time and
            // offset dropped. The "/" in the format follows the current culture's date separator.
            // MemberId must not be null, since Uri.EscapeDataString throws on null.
            uriBuilderFilters.Query = $"&filters.MemberId={Uri.EscapeDataString(filter.MemberId)}&filters.DateFrom={filter.DateFrom.ToString("MM/dd/yyyy")}&filters.DateTo={filter.DateTo.ToString("MM/dd/yyyy")}";

            var result = await _requestProvider.RequestAsync<GetLabResultCategoriesResponse>(new HttpClientRequestParams
            {
                RequestUri = uriBuilderFilters.Uri,
                UseCache = false,
                IsAuthenticationRequired = true,
                FeatureApplicationId = (int)EnumApplicationFeatureIdApp.LabResults,
            });
           
            return result;
        }

        public async Task<GetLabResultStudiesResponse> GetLabResultStudies(GetLabResultsStudiesRequest filter)
        {
            var uriBuilderFilters =
                new UriBuilder($"{_labResultUri}/GetLabResultStudiesByMemberAndCPT");

            // The category id travels under the name filters.LabResultCategory. For example,
            // labResultCategoryCptId 245 with PageSize 10 and PageNumber 1 adds
            // filters.LabResultCategory=245&filters.PageSize=10&filters.PageNumber=1. MemberId and
            // the dates follow the same rules as in GetLabResultCategories.
            uriBuilderFilters.Query = $"&filters.MemberId={Uri.EscapeDataString(filter.MemberId)}&filters.LabResultCategory={Uri.EscapeDataString(filter.labResultCategoryCptId.ToString())}&filters.PageSize={Uri.EscapeDataString(filter.PageSize.ToString())}&filters.PageNumber={Uri.EscapeDataString(filter.PageNumber.ToString())}&filters.DateFrom={filter.DateFrom.ToString("MM/dd/yyyy")}&filters.DateTo={filter.DateTo.ToString("MM/dd/yyyy")}";

            var result = await _requestProvider.RequestAsync<GetLabResultStudiesResponse>(new HttpClientRequestParams
            {
                RequestUri = uriBuilderFilters.Uri,
                UseCache = false,
                IsAuthenticationRequired = true,
                FeatureApplicationId = (int)EnumApplicationFeatureIdApp.LabResults,
            });
            
            return result;
        }
    }
}
