/*
 * Declares agreement calls that fetch the privacy policies and the current terms and conditions,
 * and that record, per user role id, acceptance of the terms and that the cellphone reminder was
 * seen.
 */
using System.Threading.Tasks;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models.Agreements;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Agreements;

public interface IAgreementsService
{
	Task<GetPrivacyPoliciesResponse> GetPrivacyPoliciesAsync();

	Task<GetCurrentTermsAndConditionResponse> GetCurrentTermsAndConditionsAsync();

	Task<RegisterUserAcceptedTermsAndConditionsResponse> RegisterUserAcceptedTermsAndConditions(long userRoleId);

	Task<RegisterUserSawUpdateCellphoneReminderResponse> RegisterUserSawUpdateCellphoneReminder(long userRoleId);
}
