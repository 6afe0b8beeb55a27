/*
 * Declares one query that returns the hospital admissions matching a GetHospitalAdmissionsRequest
 * filter; the filter object carries every criterion, and no other argument is taken.
 */
using System.Threading.Tasks;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.HospitalAdmissions.Requests;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.HospitalAdmissions.Responses;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.HospitalAdmissions;

public interface IHospitalAdmissionsService
{
	Task<HospitalAdmissionsResponse> GetHospitalAdmissions(GetHospitalAdmissionsRequest filter);
}
