/*
 * Declares lab result queries on two levels: the categories that match a request filter, then the
 * studies that match a separate studies filter.
 */
using System.Threading.Tasks;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.LabResults.Requests;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.LabResults.Responses;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.LabResults;

public interface ILabResultService
{
	Task<GetLabResultCategoriesResponse> GetLabResultCategories(GetLabResultsRequest filter);

	Task<GetLabResultStudiesResponse> GetLabResultStudies(GetLabResultsStudiesRequest filter);
}
