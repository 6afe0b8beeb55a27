/*
 * Declares how main applications are fetched: by impersonation and individual-account flags, or
 * for the guest role with no arguments at all.
 */
using System.Threading.Tasks;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.MainApplications.Responses;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.MainApplications;

public interface IMainApplicationsService
{
	Task<MainApplicationsResponse> GetMainApplicationsByLobAndLanguage(bool isImpersonated, bool hasIndividualAccountType);

	Task<MainApplicationsResponse> GetRoleGuestMainApplications();
}
