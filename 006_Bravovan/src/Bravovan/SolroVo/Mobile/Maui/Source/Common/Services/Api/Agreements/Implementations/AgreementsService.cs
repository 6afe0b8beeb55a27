/*
 * Calls the agreements web API for the current terms and conditions and the privacy policies. It
 * also posts that a user role accepted the terms or saw the cellphone reminder. Every call goes
 * through IRequestProvider with authentication required. Each method builds its URI from one base
 * that is composed when the service is created.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models.Agreements;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Configuration;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.RequestProvider;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Agreements.Implementations;

/// <summary>
/// Reads the terms and conditions and privacy policies in force, and records what the user accepted
/// or saw, through the agreements API.
/// </summary>
public class AgreementsService(IRequestProvider requestProvider) : IAgreementsService
{
    private readonly IRequestProvider _requestProvider = requestProvider;
    /// <summary>
    /// Reads ConfigurationManager.Settings once, at construction, so settings must be loaded before
    /// this service is built; later changes to the base URL are not seen.
    /// </summary>
    private readonly string _agreementsUri = $"{ConfigurationManager.Settings.WebApiBaseUrl}/{ConfigurationManager.Settings.WebApiAgreementsUri}";

    /// <summary>
    /// Sets no RequestMethod, so it uses HttpClientRequestParams' default, as
    /// GetCurrentTermsAndConditionsAsync does.
    /// </summary>
    public Task<GetPrivacyPoliciesResponse> GetPrivacyPoliciesAsync() =>
        _requestProvider.RequestAsync<GetPrivacyPoliciesResponse>(new HttpClientRequestParams
        {
            RequestUri = new Uri($"{_agreementsUri}/privacy-policies"),
            IsAuthenticationRequired = true
        });

    public Task<GetCurrentTermsAndConditionResponse> GetCurrentTermsAndConditionsAsync() =>
        _requestProvider.RequestAsync<GetCurrentTermsAndConditionResponse>(new HttpClientRequestParams
        {
            RequestUri = new Uri($"{_agreementsUri}/terms-and-conditions"),
            IsAuthenticationRequired = true
        });

    /// <summary>
    /// The role id is the only data sent and goes in the path: for userRoleId 42 the URI ends in
    /// /terms-and-conditions/42. The POST carries no body.
    /// </summary>
    public Task<RegisterUserAcceptedTermsAndConditionsResponse> RegisterUserAcceptedTermsAndConditions(long userRoleId) =>
        _requestProvider.RequestAsync<RegisterUserAcceptedTermsAndConditionsResponse>(new HttpClientRequestParams
        {
            RequestUri = new Uri($"{_agreementsUri}/terms-and-conditions/{userRoleId}"),
            RequestMethod = HttpMethod.Post,
            IsAuthenticationRequired = true
        });

    /// <summary>
    /// Same shape as the acceptance call, but on the cellphone-reminder path.
    /// </summary>
    public Task<RegisterUserSawUpdateCellphoneReminderResponse> RegisterUserSawUpdateCellphoneReminder(long userRoleId) =>
        _requestProvider.RequestAsync<RegisterUserSawUpdateCellphoneReminderResponse>(new HttpClientRequestParams
        {
            RequestUri = new Uri($"{_agreementsUri}/cellphone-reminder/{userRoleId}"),
            RequestMethod = HttpMethod.Post,
            IsAuthenticationRequired = true
        });
}
