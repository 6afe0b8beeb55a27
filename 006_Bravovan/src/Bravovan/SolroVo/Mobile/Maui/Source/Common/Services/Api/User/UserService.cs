/*
 * Wraps the member and dependent web API. Every call builds a URI from base strings composed once
 * in the constructor and packs it, with authentication and cache options, into an
 * HttpClientRequestParams. That object goes to the injected request provider, which carries out
 * the request and returns the typed result. Reads return a user model or raw image bytes, while
 * writes post JSON or multipart bodies and discard the reply. Clearing local data goes to the
 * member guest manager instead of the network.
 */
using System.Net.Http.Headers;
using Newtonsoft.Json;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.ApiModels;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Exceptions;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Helpers;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Configuration;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.MemberGuest;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.User.Requests;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.User.Responses;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.RequestProvider;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Models;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.User;
using Common = Bravovan.SolroVo.Mobile.Maui.Source.Common;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Dtos;

/// <summary>
/// User Service Implementation
/// </summary>
public class UserService : IUserService
{
    #region Fields

    /// <summary>
    /// Every network call in this class goes through this provider, carrying URI, method, body and
    /// cache options.
    /// </summary>
    private readonly IRequestProvider _requestProvider;
    /// <summary>
    /// Used only by ClearLocalInformation to wipe locally stored data.
    /// </summary>
    private readonly IMemberGuestManager _memberGuestManager;

    /// <summary>
    /// Member API URIs
    /// </summary>
    private readonly string _membersUri;
    /// <summary>
    /// Base for dependent endpoints; only GetDependentPhoto builds on it, all other calls use
    /// _membersUri.
    /// </summary>
    private readonly string _dependentsUri;

    #endregion

    #region Constructor

    /// <summary>
    /// Initial Values For User Service
    /// </summary>
    /// <param name="_requestProvider">The request provider</param>
    /// <param name="_memberGuestManager">The member guest manager</param>
    public UserService(IRequestProvider _requestProvider, IMemberGuestManager
        _memberGuestManager)
    {
        this._requestProvider = _requestProvider;
        this._memberGuestManager = _memberGuestManager;

        // Both base URIs are composed once here, so ConfigurationManager.Settings must be loaded
        // before this service is constructed, and later changes to those settings are not picked
        // up.
        _membersUri = $"{ConfigurationManager.Settings.WebApiBaseUrl}/{ConfigurationManager.Settings.WebApiMembersUri}";

        _dependentsUri = $"{ConfigurationManager.Settings.WebApiBaseUrl}/{ConfigurationManager.Settings.WebApiDependentsUri}";
    }

    #endregion

    #region Public methods

    /// <summary>
    /// Get user information by objectId
    /// </summary>
    /// <param name="objectId">The user's objectId</param>
    public async Task<GetUserInformationResponse> GetUserInformationAsync(string objectId, bool useCache = false)
    {
        // The objectId is appended as-is as the filters.objectid query value, so the member is
        // found by filtering rather than addressed by path.
        string otpMemberInfoUri = _membersUri + "?filters.objectid=" + objectId;

        // The cache key ends in the objectId, giving one entry per user; with useCache false only
        // the flag changes, the key and expiry are still passed.
        Common.ApiModels.User user = await _requestProvider.RequestAsync<Common.ApiModels.User>(new HttpClientRequestParams()
        {
            RequestUri = new Uri(otpMemberInfoUri),
            IsAuthenticationRequired = true,
            UseCache = useCache,
            CacheKey = CacheConstants.UserInformationByObjectIdCacheKey + "-" + objectId,
            CacheExpiration = new TimeSpan(0, 0, ConfigurationManager.Settings.CacheMemberInformationExpirationTimeInMinutes, 0)
        });

        // The deserialized user is wrapped unchanged with no null check, so whatever the provider
        // returns reaches the caller.
        return new GetUserInformationResponse
        {
            User = user
        };
    }

    /// <summary>
    /// Get user photo
    /// </summary>
    /// <param name="memberId">The user member Id</param>
    public async Task<byte[]> GetUserPhoto(string memberId, bool useCache = false)
    {
        // Returns raw image bytes from members/{memberId}/ plus the photo segment, cached per
        // member when useCache is true.
        return await _requestProvider.RequestBinaryAsync(new HttpClientRequestParams()
        {
            RequestUri = new Uri(@$"{_membersUri}/{memberId}/{ConfigurationManager.Settings.WebApiPhotoUri}"),
            IsAuthenticationRequired = true,
            UseCache = useCache,
            CacheKey = CacheConstants.MemberPhotoCacheKey + "-" + memberId,
            CacheExpiration = new TimeSpan(0, 0, ConfigurationManager.Settings.CacheMemberPhotoExpirationTimeInMinutes, 0)
        });
    }

    /// <summary>
    /// Get dependent user photo
    /// </summary>
    /// <param name="memberId">The dependent member Id</param>
    public async Task<byte[]> GetDependentPhoto(string memberId)
    {
        // Unlike GetUserPhoto, caching is always on and expiry is in hours, e.g. a setting of 24
        // gives a 24-hour expiry per dependent.
        return await _requestProvider.RequestBinaryAsync(new HttpClientRequestParams()
        {
            RequestUri = new Uri(@$"{_dependentsUri}/{memberId}/{ConfigurationManager.Settings.WebApiPhotoUri}"),
            IsAuthenticationRequired = true,
            UseCache = true,
            CacheKey = CacheConstants.DependentsPhotoKey + "-" + memberId,
            CacheExpiration = TimeSpan.FromHours(ConfigurationManager.Settings.DependentsPhotoExpirationHours)
        });
    }

    /// <summary>
    /// Update user contact information
    /// </summary>
    /// <param name="information">Update Information</param>
    /// <param name="memberId">The user memberId</param>
    public async Task UpdateUserInformation(UpdateInformation information, string memberId)
    {
        // The whole UpdateInformation object is serialized with Newtonsoft default settings and
        // sent as the POST body.
        string requestJson = JsonConvert.SerializeObject(information);

        // The string result is discarded; the method only awaits the POST so callers know it has
        // completed.
        await _requestProvider.RequestAsync<string>(new HttpClientRequestParams()
        {
            RequestUri = new Uri(@$"{_membersUri}/{memberId}/{ConfigurationManager.Settings.WebApiUpdateInformationUri}"),
            IsAuthenticationRequired = true,
            RequestMethod = HttpMethod.Post,
            RequestBody = new StringContent(requestJson, HttpConstants.DefaultEncoding, HttpConstants.MediaTypeApplicationJson)
        });
    }

    /// <summary>
    /// Get user information by memberId
    /// </summary>
    /// <param name="memberId">The user's memberId</param>
    public async Task<GetUserInformationResponse> GetUserInformationByIdAsync(string memberId, bool useCache = false)
    {
        // Same flow as GetUserInformationAsync, but the member is addressed by path and cached
        // under its own cache-key constant plus the memberId.
        Common.ApiModels.User user = await _requestProvider.RequestAsync<Common.ApiModels.User>(new HttpClientRequestParams()
        {
            RequestUri = new Uri(_membersUri + "/" + memberId),
            IsAuthenticationRequired = true,
            UseCache = useCache,
            CacheKey = CacheConstants.UserInformationByMemberIdCacheKey + "-" + memberId,
            CacheExpiration = new TimeSpan(0, 0, ConfigurationManager.Settings.CacheMemberInformationExpirationTimeInMinutes, 0)
        });

        return new GetUserInformationResponse
        {
            User = user
        };
    }

    /// <summary>
    /// Remove everything in local database
    /// </summary>
    public async Task ClearLocalInformation()
    {
        // Touches only local storage through the member guest manager; no API call is made.
        await _memberGuestManager.RemoveAll();
    }

    /// <summary>
    /// Change User Photo
    /// </summary>
    /// <param name="memberId">The member Id</param>
    /// <param name="profilePicturePath">Stream Path</param>
    /// <param name="imageName">Image Name</param>
    /// <param name="streamContent">Stream Content</param>
    public async Task EditUserProfilePicture(string memberId, string profilePicturePath, string imageName, StreamContent streamContent)
    {
        MultipartFormDataContent content = new();
        // The part's Content-Type comes from imageName through UtilHelper, so the name given
        // decides the declared MIME type.
        streamContent.Headers.ContentType = MediaTypeHeaderValue.Parse(UtilHelper.GetMimeTypeByFilename(imageName));
        // The stream is sent as the multipart field named image, with imageName as its file name.
        content.Add(streamContent, "image", imageName);

        await _requestProvider.RequestAsync<string>(new HttpClientRequestParams()
        {
            RequestUri = new Uri(@$"{_membersUri}/{memberId}/{ConfigurationManager.Settings.WebApiEditProfilePictureUri}"),
            IsAuthenticationRequired = true,
            RequestMethod = HttpMethod.Post,
            RequestBody = content
        });
    }

    /// <inheritdoc/>
    public async Task RemoveAccount(string memberId, RemoveAccountInformation accountInformation)
    {
        // Serialized to JSON and posted to members/{memberId}/ plus the remove-account segment;
        // the reply is ignored.
        string requestJson = JsonConvert.SerializeObject(accountInformation);

        await _requestProvider.RequestAsync<string>(new HttpClientRequestParams()
        {
            RequestUri = new Uri(@$"{_membersUri}/{memberId}/{ConfigurationManager.Settings.WebApiRemoveAccountUri}"),
            IsAuthenticationRequired = true,
            RequestMethod = HttpMethod.Post,
            RequestBody = new StringContent(requestJson, HttpConstants.DefaultEncoding, HttpConstants.MediaTypeApplicationJson)
        });
    }

    /// <inheritdoc/>
    public async Task<List<ChangePolicyResponseEnum>> ChangePolicyAsync(ChangePolicyRequest request, string memberId)
    {
        // Posted to the members base plus the change-policy segment, and the reply is read as a
        // list of ChangePolicyResponseEnum values.
        string requestJson = JsonConvert.SerializeObject(request);

        return await _requestProvider.RequestAsync<List<ChangePolicyResponseEnum>>(new HttpClientRequestParams()
        {
            RequestUri = new Uri(_membersUri + "/" + ConfigurationManager.Settings.WebApiChangePolicy),
            IsAuthenticationRequired = true,
            RequestMethod = HttpMethod.Post,
            RequestBody = new StringContent(requestJson, HttpConstants.DefaultEncoding, HttpConstants.MediaTypeApplicationJson)
        });
    }

    #endregion
}
