/*
 * Declares user account calls: loading user information by object id or by member id, fetching the
 * user and dependent photos as byte arrays, and updating profile data and the profile picture. It
 * also covers clearing local information, removing the account and changing policy.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.ApiModels;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.User.Requests;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.User.Responses;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Dtos;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.User;

public interface IUserService
{
	Task<GetUserInformationResponse> GetUserInformationAsync(string objectId, bool useCache = false);

	Task<GetUserInformationResponse> GetUserInformationByIdAsync(string memberId, bool useCache = false);

	Task<byte[]> GetUserPhoto(string memberId, bool useCache = false);

	Task<byte[]> GetDependentPhoto(string memberId);

	Task UpdateUserInformation(UpdateInformation information, string memberId);

	Task ClearLocalInformation();

	Task EditUserProfilePicture(string memberId, string profilePicturePath, string imageName, StreamContent streamContent);

	Task RemoveAccount(string memberId, RemoveAccountInformation accountInformation);

	/// <summary>
	/// Returns a list of ChangePolicyResponseEnum values, so one request can give back several
	/// outcome codes.
	/// </summary>
	Task<List<ChangePolicyResponseEnum>> ChangePolicyAsync(ChangePolicyRequest request, string memberId);
}
