/*
 * Result of the category query. TotalItems is a count stored beside the list, and the mock sets it
 * by hand to 12.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.LabResults.ApiResources;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.LabResults.Responses
{
    public class GetLabResultCategoriesResponse
    {
        public int TotalItems { get; set; }

        public List<LabResultCategory> LabResultsCategories { get; set; }
    }
}
