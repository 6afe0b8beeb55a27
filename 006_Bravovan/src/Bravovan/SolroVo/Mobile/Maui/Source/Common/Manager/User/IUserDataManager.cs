/*
 * Declares how signed-in user data is saved: from a user-information response that can be marked
 * as impersonated, plus member guests and the primary user, with an impersonation check.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Dtos;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.User;
using MemberGuest = Bravovan.SolroVo.Mobile.Maui.Source.App.Models.MemberGuest;

public interface IUserDataManager
{
	Task UpdateUserInformationAsync(GetUserInformationResponse userInformation, bool isImpersonated = false);

	Task SaveMemberGuestInformation(List<MemberGuest> memberGuests);

	Task SavePrimaryUserInformation();

	Task<bool> ValidateImpersonate();
}
