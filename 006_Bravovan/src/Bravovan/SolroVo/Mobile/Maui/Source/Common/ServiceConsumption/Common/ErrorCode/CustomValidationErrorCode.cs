/*
 * Numbers the validation error codes explicitly from 1 to 10, grouped by prefix into other-policy
 * payment, account-removed and member-account cases; zero matches no named value.
 */
namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.ServiceConsumption.Common.ErrorCode;

public enum CustomValidationErrorCode
{
	OtherPolicyPayments_MemberNotCommercial = 1,
	OtherPolicyPayments_NotIndividualPlanOrNotMain = 2,
	OtherPolicyPayments_MemberNotElegible = 3,
	OtherPolicyPayments_MemberNotExistsOrNotElegible = 4,
	OtherPolicyPayments_FinanceFunctionalitiesNotAllowed = 5,
	OtherPolicyPayments_NoPermissionToPay = 6,
	AccountRemoved_NoPermissionToUseApp = 7,
	AccountRemoved_NoMembersAvailableForMemberGuest = 8,
	MemberAccount_Inactive = 9,
	MemberAccount_NotAllowed = 10
}
