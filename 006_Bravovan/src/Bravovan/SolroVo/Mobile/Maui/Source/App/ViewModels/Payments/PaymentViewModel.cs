/*
 * Builds the form body for a hosted payment page and hands it to a PaymentWebView to post.
 * LoadWebView drives the flow. It first requests an access token for the amount from the payments
 * service. It then builds a URL-encoded form body, using either configured merchant details or
 * fixed literal merchant values depending on a settings flag, picks the post target by UI
 * language, and calls LoadForm on the view. IsBusy brackets the work so the page can show
 * progress, and any failure along the way is tracked and shown as a generic error dialog instead
 * of propagating.
 */
using System.Web;
using CommunityToolkit.Maui.Core;
using CommunityToolkit.Mvvm.ComponentModel;
using Newtonsoft.Json;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models.Payments.DynamicsPayments;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Base;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Helpers;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Configuration;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Authentication;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog.Parameters;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Logs;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.TextResource;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.User;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Navigation;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.DynamicsPayments;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.TextResources;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Views.CustomElements;
using Requests = Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.DynamicsPayments.Requests;
using Responses = Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.DynamicsPayments.Responses;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Payments;

public partial class PaymentViewModel : ViewModelBase
{
    /// <summary>
    /// Used only to read the current UI culture when choosing the localized post target.
    /// </summary>
    private readonly ITextResourceManager _textResourceManager;
    /// <summary>
    /// Issues the access token that both form builders append as their last field.
    /// </summary>
    private readonly IDynamicsPaymentsService _dynamicsPaymentsService;

    /// <summary>
    /// Generated IsBusy property; it is true from the start of LoadWebView to its end, so a bound
    /// indicator covers the token request and the form build.
    /// </summary>
    [ObservableProperty]
    private bool _isBusy;

    public PaymentViewModel(INavigationService navigationService, ITextResourceManager textResourceManager, IPopupService popupService, IDialogManager dialogManager, IAuthenticationManager authenticationManager, IUserService userService, ILogManager logManager, IDynamicsPaymentsService dynamicsPaymentsService)
        : base(navigationService, textResourceManager, popupService, dialogManager, authenticationManager, userService, logManager)
    {
        _textResourceManager = textResourceManager;
        _dynamicsPaymentsService = dynamicsPaymentsService;
    }

    /// <summary>
    /// Maps the UI language to a configured payment page. An English culture gives the En setting
    /// and a Spanish culture gives the Es setting; any other language, e.g. "fr", matches neither
    /// branch and the empty string is returned.
    /// </summary>
    public string GetPaymentUrl()
    {
        var dynamicsPaymentsUrl = string.Empty;

        var currentCultureTwoLetters = _textResourceManager.GetCulture().TwoLetterISOLanguageName;
        // The comparison ignores case, so "ES" and "es" both match.
        var isSpanish = currentCultureTwoLetters.Equals(AppSettingsConstants.SpanishTwoLetterIsoName, StringComparison.InvariantCultureIgnoreCase);

        if (currentCultureTwoLetters.Equals(AppSettingsConstants.EnglishTwoLetterIsoName, StringComparison.InvariantCultureIgnoreCase))
        {
            dynamicsPaymentsUrl = ConfigurationManager.Settings.DynamicsPaymentsPaymentUrlEn;
        }
        else if (isSpanish)
        {
            dynamicsPaymentsUrl = ConfigurationManager.Settings.DynamicsPaymentsPaymentUrlEs;
        }

        return dynamicsPaymentsUrl;
    }

    /// <summary>
    /// Order matters: the token must be fetched before the form body is built, because both
    /// builders embed it in the token field.
    /// </summary>
    public async Task LoadWebView(string memberId, string fullName, string planName, double paymentAmount, string phoneNumber, string email, PaymentWebView webView)
    {
        IsBusy = true;

        try
        {
            // The member id is sent as both the order id and the customer id of the token request
            // (see GetAccessToken).
            var accessToken = await GetAccessToken(paymentAmount, memberId);

            // The UseServiceMockDynamicsPayments flag selects the builder. When it is set,
            // merchant details are fixed literals and UserID comes from a mock user setting;
            // otherwise they come from configuration and the member id, and planName becomes the
            // description.
            var formArgsWit = ConfigurationManager.Settings.UseServiceMockDynamicsPayments ? GetDynamicPaymentMockData(paymentAmount, fullName, email, phoneNumber, accessToken.AccessToken) : GetDynamicPaymentData(paymentAmount, planName, memberId, fullName, email, phoneNumber, accessToken.AccessToken);
            var postUrl = GetPaymentUrl();

            // The view receives the target URL and the encoded body together; how it posts them is
            // decided inside PaymentWebView.
            webView.LoadForm(postUrl, formArgsWit);
        }
        catch (Exception ex)
        {
            // Exceptions from the token call, the form building or LoadForm all land here, so the
            // caller never sees them.
            ErrorTrackingHelper.TrackError(ex);
            await DialogManager.ShowMessageAsync(new ShowMessageParametersWithButton
            {
                Title = AppResources.Common_GenericError_AlertTitle,
                Message = AppResources.Common_GenericError_AlertMessage,
                ButtonText = AppResources.Common_GenericError_ButtonText
            }, EventConstants.DisplayAlertErrorEvent);
        }

        // Reached after the success path or after the handled error, once the dialog call has
        // returned.
        IsBusy = false;
    }

    #region Private Methods

    /// <summary>
    /// Wraps the amount in a token request whose OrderId and CustomerId are both the member id,
    /// then awaits the service result.
    /// </summary>
    private async Task<Responses.GetAccessTokenResponse> GetAccessToken(double paymentAmount, string memberId)
    {
        var request = new Requests.GetAccessTokenRequest
        {
            Amount = paymentAmount,
            OrderId = memberId,
            CustomerId = memberId
        };

        return await _dynamicsPaymentsService.GetAccessToken(request);
    }

    /// <summary>
    /// Builds a form body with one payment holding one line item, both for the full amount with
    /// zero tax. Identification is a fixed literal and ReturnURL comes from settings, unlike the
    /// live builder, which sends both empty.
    /// </summary>
    private string GetDynamicPaymentMockData(double paymentAmount, string fullName, string email, string phoneNumber, string accessToken)
    {
        // Create JSON from the custom Detail payload
        var customDetailPayments = new DynamicsPaymentsPayment
        {
            Payments = new List<DynamicsPaymentsPaymentItem>
            {
                new()
                {
                    MerchantKey = "TEST-001",
                    Description = "test",
                    Service = "2002",
                    MerchantName = "Sample Merchant",
                    Amount = paymentAmount,
                    Tax = 0,
                    Currency = "840",
                    Items = new List<DynamicsPaymentsPayloadItem>
                    {
                        new()
                        {
                            Description = "Service Invoice 122233",
                            Quantity = "1",
                            Amount = paymentAmount,
                            Tax = 0
                        }
                    }
                }
            }
        };

        // Each value is URL-encoded, including the JSON Detail, so characters such as & or =
        // inside a name cannot split fields; e.g. "Ann & Bo" becomes "Ann+%26+Bo".
        return
            $"Authentication=&SiteID={HttpUtility.UrlEncode(ConfigurationManager.Settings.DynamicsPaymentsSiteId)}&Key={HttpUtility.UrlEncode(ConfigurationManager.Settings.DynamicsPaymentsDetailsKey)}&UserID={HttpUtility.UrlEncode(ConfigurationManager.Settings.DynamicsPaymentsDetailsMockUserId)}&Names={HttpUtility.UrlEncode(fullName)}&Email={HttpUtility.UrlEncode(email)}&PhoneNumber={HttpUtility.UrlEncode(phoneNumber)}&Identification={HttpUtility.UrlEncode("00000000000")}&ReturnURL={HttpUtility.UrlEncode(ConfigurationManager.Settings.DynamicsPaymentsPaymentReturnUrl)}&SuccessURL={HttpUtility.UrlEncode(ConfigurationManager.Settings.DynamicsPaymentsPaymentSuccessUrl.ToString())}&Detail={HttpUtility.UrlEncode(JsonConvert.SerializeObject(customDetailPayments))}&NoHeader={HttpUtility.UrlEncode(ConfigurationManager.Settings.DynamicsPaymentsNoHeader.ToString())}&BodyBackground={HttpUtility.UrlEncode(ConfigurationManager.Settings.DynamicsPaymentsBodyBackground.ToString())}&PrimaryColor={HttpUtility.UrlEncode(ConfigurationManager.Settings.DynamicsPaymentsPrimaryColor.ToString())}&token={accessToken}";
    }

    /// <summary>
    /// Live form body with the same field order as the mock builder. Merchant key, name, tax and
    /// currency come from settings, the member id serves as both Service and UserID, and
    /// Identification and ReturnURL are sent empty.
    /// </summary>
    private string GetDynamicPaymentData(double paymentAmount, string planName, string memberId, string fullName, string email, string phoneNumber, string accessToken)
    {
        // Create JSON from the custom Detail payload
        var customDetailPayments = new DynamicsPaymentsPayment
        {
            Payments = new List<DynamicsPaymentsPaymentItem>
            {
                new()
                {
                    // The payment and its single item share the same description and tax, and the
                    // item amount equals the payment amount, so the detail always describes one
                    // unit at the full price.
                    MerchantKey = ConfigurationManager.Settings.DynamicsPaymentsDetailsMerchantKey,
                    Description = string.IsNullOrEmpty(planName) ? string.Empty : planName,
                    Service = memberId,
                    MerchantName = ConfigurationManager.Settings.DynamicsPaymentsDetailsMerchantName,
                    Amount = paymentAmount,
                    Tax = ConfigurationManager.Settings.DynamicsPaymentsDetailsTax,
                    Currency = ConfigurationManager.Settings.DynamicsPaymentsDetailsCurrency,
                    Items = new List<DynamicsPaymentsPayloadItem>
                    {
                        new()
                        {
                            // A null planName becomes an empty string, so the serialized JSON
                            // carries "" rather than null.
                            Description = string.IsNullOrEmpty(planName) ? string.Empty : planName,
                            Quantity = "1",
                            Amount = paymentAmount,
                            Tax = ConfigurationManager.Settings.DynamicsPaymentsDetailsTax
                        }
                    }
                }
            }
        };

        // Detail is the serialized DynamicsPaymentsPayment; settings such as NoHeader and the
        // colors are converted with ToString before encoding.
        return
            $"Authentication=&SiteID={HttpUtility.UrlEncode(ConfigurationManager.Settings.DynamicsPaymentsSiteId)}&Key={HttpUtility.UrlEncode(ConfigurationManager.Settings.DynamicsPaymentsDetailsKey)}&UserID={HttpUtility.UrlEncode(memberId)}&Names={HttpUtility.UrlEncode(fullName)}&Email={HttpUtility.UrlEncode(email)}&PhoneNumber={HttpUtility.UrlEncode(phoneNumber)}&Identification={HttpUtility.UrlEncode(string.Empty)}&ReturnURL={HttpUtility.UrlEncode(string.Empty)}&SuccessURL={HttpUtility.UrlEncode(ConfigurationManager.Settings.DynamicsPaymentsPaymentSuccessUrl.ToString())}&Detail={HttpUtility.UrlEncode(JsonConvert.SerializeObject(customDetailPayments))}&NoHeader={HttpUtility.UrlEncode(ConfigurationManager.Settings.DynamicsPaymentsNoHeader.ToString())}&BodyBackground={HttpUtility.UrlEncode(ConfigurationManager.Settings.DynamicsPaymentsBodyBackground.ToString())}&PrimaryColor={HttpUtility.UrlEncode(ConfigurationManager.Settings.DynamicsPaymentsPrimaryColor.ToString())}&token={accessToken}";
    }
    #endregion
}
