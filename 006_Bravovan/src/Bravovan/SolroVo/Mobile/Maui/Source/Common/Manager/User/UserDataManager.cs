using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Dtos;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.MemberGuest;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Storage;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.User;

/// <summary>
/// Stores what the sign-in (and each refresh of the profile) learns about the user: the member as
/// the current user, the account owner as the primary user, and the member guest connections.
/// </summary>
public class UserDataManager : IUserDataManager
{
	private readonly IStorageManager _storageManager;
	private readonly IMemberGuestManager _memberGuestManager;

	public UserDataManager(IStorageManager storageManager, IMemberGuestManager memberGuestManager)
	{
		_storageManager = storageManager;
		_memberGuestManager = memberGuestManager;
	}

	/// <summary>Stores a Member's profile as the current user.</summary>
	public async Task UpdateUserInformationAsync(GetUserInformationResponse userInformation, bool isImpersonated = false)
	{
		var user = userInformation?.User;
		if (user == null)
		{
			return;
		}

		var previous = await _storageManager.GetCurrentUserInformationAsync();

		await _storageManager.SetCurrentUserInformationAsync(new App.Models.User
		{
			UserId = user.UserId,
			UserRoleId = user.UserRoleId,
			MemberId = user.MemberId,
			Email = user.Email,
			FirstName = user.FirstName,
			LastName = user.LastName,
			PhoneNumber = user.PhoneNumber,
			PlanName = user.PlanName,
			Lob = (AppEnums.Lob)user.Lob.Id,
			Role = AppEnums.UserRole.Member,
			AcceptedTermsAndConditions = user.AcceptedTermsAndConditions,
			PendingUpdateTermsAndConditions = user.PendingUpdateTermsAndConditions,
			IsMainHolder = user.IsMainHolder,
			IsActivePlanPrimary = user.IsActivePlanPrimary,
			HasIndividualAccountType = user.HasIndividualAccountType,
			PhysicalAddress = user.PhysicalAddress,
			PostalAddress = user.PostalAddress,
			Cellphone = user.Cellphone,
			Gender = user.Gender,
			IsFehb = user.IsFehb,
			SawUpdateCellphoneReminder = user.SawUpdateCellphoneReminder,
			BirthDate = user.BirthDate,
			IsMemberGuest = (int)user.Lob.Id == (int)AppEnums.Lob.FEP,
			MemberGuests = user.MemberGuests,
			IsImpersonated = isImpersonated,
			MemberGuestRelationShipName = isImpersonated ? previous?.MemberGuestRelationShipName : null,
			CanEditEthnicityRace = user.CanEditEthnicityRace,
			IsElegible = user.IsElegible,
			ElegibleOrgId = user.ElegibleOrgId,
			IsCareMarkMember = user.IsCareMarkMember,
			IsOptOutMember = user.IsOptOutMember,
			HasStudentCoverageCertificate = user.HasStudentCoverageCertificate,
		});
	}

	/// <summary>
	/// Keeps the connections of the signed-in account, keeping the one being viewed active.
	/// </summary>
	public async Task SaveMemberGuestInformation(List<App.Models.MemberGuest> memberGuests)
	{
		var active = await _memberGuestManager.GetCurrentActiveMember();

		var members = (memberGuests ?? new List<App.Models.MemberGuest>())
			.Select(guest => new MemberConsumption
			{
				PortalId = guest.Id,
				MemberGuestId = guest.MemberGuestId,
				MemberId = guest.MemberId,
				StatusId = guest.StatusId,
				CreatedDate = guest.CreatedDate,
				MemberPhotoUrl = guest.MemberPhotoUrl,
				MemberGuestPhotoUrl = guest.MemberGuestPhotoUrl,
				NickName = guest.NickName,
				FullName = string.IsNullOrWhiteSpace(guest.FullName) ? $"{guest.FirstName} {guest.LastName}".Trim() : guest.FullName,
				GuestRelationshipId = guest.GuestRelationshipId,
				OtherGuestRelationshipDescription = guest.OtherGuestRelationshipDescription,
				RelationShip = guest.RelationShip,
				Cellphone = guest.Cellphone,
				EffectiveDate = guest.EffectiveDate,
				ExpirationDate = guest.ExpirationDate,
				AcceptedTermsAndConditions = guest.AcceptedTermsAndConditions,
				Lob = guest.Lob,
				IsActive = active != null && active.PortalId == guest.Id,
			})
			.ToList();

		await _memberGuestManager.InsertListAsync(members);
	}

	/// <summary>
	/// Keeps the signed-in account owner. While another member's data is viewed, the owner saved
	/// at sign-in stays.
	/// </summary>
	public async Task SavePrimaryUserInformation()
	{
		var user = await _storageManager.GetCurrentUserInformationAsync();
		if (user == null || (user.IsImpersonated && await _memberGuestManager.GetPrimaryUserAsync() != null))
		{
			return;
		}

		await _memberGuestManager.InsertOrUpdatePrimaryUserAsync(new PrimaryUser
		{
			UserRoleId = user.UserRoleId,
			Role = user.Role,
			FirstName = user.FirstName,
			LastName = user.LastName,
			Gender = user.Gender,
			AcceptedTermsAndConditions = user.AcceptedTermsAndConditions,
			IsActivePlanPrimary = user.IsActivePlanPrimary,
			MemberId = user.MemberId,
			Email = user.Email,
			Cellphone = user.Cellphone,
			Lob = user.Lob,
			BirthDate = user.BirthDate,
		});
	}

	/// <summary>
	/// False when the account may no longer act on another member's data: a member guest account
	/// with no connection in force, or a viewed member whose connection is gone or expired.
	/// </summary>
	public async Task<bool> ValidateImpersonate()
	{
		var user = await _storageManager.GetCurrentUserInformationAsync();
		if (user == null)
		{
			return false;
		}

		var members = await _memberGuestManager.GetMemberConsumptionList() ?? new List<MemberConsumption>();
		var now = DateTime.Now;
		bool InForce(MemberConsumption member) =>
			member.EffectiveDate <= now && (member.ExpirationDate == default || member.ExpirationDate >= now);

		if (user.IsImpersonated)
		{
			var active = members.FirstOrDefault(x => x.IsActive);
			return active != null && InForce(active);
		}

		if (user.Role == AppEnums.UserRole.MemberGuest)
		{
			return members.Any(InForce);
		}

		return true;
	}
}
