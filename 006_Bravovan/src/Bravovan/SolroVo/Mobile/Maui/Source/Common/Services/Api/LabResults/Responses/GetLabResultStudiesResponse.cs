/*
 * Result of the studies query, with LabResultStudies groups held under LabResultsCategories. The
 * mock sets TotalItems to the number of groups.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.LabResults.ApiResources;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.LabResults.Responses
{
    public class GetLabResultStudiesResponse
    {
        public int TotalItems { get; set; }

        public List<LabResultStudies> LabResultsCategories { get; set; }
    }
}
