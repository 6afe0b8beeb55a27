/*
 * Declares one query that returns the radiology imaging records matching a
 * GetRadiologyImagingsRequest filter.
 */
using System.Threading.Tasks;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.RadiologyImagings.Requests;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.RadiologyImagings.Responses;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.RadiologyImagings;
public interface IRadiologyImagingsService
{
	Task<RadiologyImagingsResponse> GetRadiologyImagings(GetRadiologyImagingsRequest filter);
}
