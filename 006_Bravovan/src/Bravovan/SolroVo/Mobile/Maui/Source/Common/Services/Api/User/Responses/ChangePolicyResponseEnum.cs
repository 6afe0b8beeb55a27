/*
 * The codes start at 1 and each one adds one, so MemberUndefinedLob is 6.
 */
namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.User.Responses;

public enum ChangePolicyResponseEnum
{
	MemberIdAlreadyExists = 1,
	MemberNotFound,
	MemberSSNMismatch,
	MemberNotEligible,
	MemberDateOfBirthMismatch,
	MemberUndefinedLob
}
