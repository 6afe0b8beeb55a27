/*
 * Hosts a web payment form in a WebView and turns the form's posted result into an outcome message
 * and a navigation step. Shell query properties supply the payer and amount, and OnAppearing
 * passes them to the view model to load the form into WebViewElement. WebviewNavigated inspects
 * each page load: a failed or timed-out load of the configured payment URL shows an error and
 * closes the page, while reaching the success URL reads the hidden 'result' field and hands it to
 * ProcessResponse. ProcessResponse cleans and parses that text as JSON, logs the outcome, then
 * routes by payer type and reports through ShowPaymentResultAsync.
 */
using System.Text.RegularExpressions;
using Newtonsoft.Json;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models.Payments;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models.Payments.DynamicsPayments;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Payments;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Helpers.SnackBar;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Configuration;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog.Parameters;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Logs;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Storage;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Navigation;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.TextResources;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Views.CustomElements;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Payments;
using User = Bravovan.SolroVo.Mobile.Maui.Source.App.Models.User;

[QueryProperty(nameof(User), nameof(User))]
[QueryProperty(nameof(PaymentAmount), nameof(PaymentAmount))]
[QueryProperty(nameof(LoggedUser), nameof(LoggedUser))]
[QueryProperty(nameof(SuccessMessage), nameof(SuccessMessage))]
[QueryProperty(nameof(IsThirdPartyPayment), nameof(IsThirdPartyPayment))]
[QueryProperty(nameof(OtherPaymentUser), nameof(OtherPaymentUser))]

public partial class PaymentPage : ContentPage
{
    private readonly IDialogManager _dialogManager;
    private readonly ISnackBar _snackBar;
    private readonly ILogManager _logManager;
    /// <summary>
    /// The Navigated handler is attached once here, so every load in the WebView is inspected; the
    /// view model set as binding context is cast back in OnAppearing.
    /// </summary>
    public PaymentPage(PaymentViewModel viewmodel, IDialogManager dialogManager, ILogManager logManager, ISnackBar snackBar)
	{
        InitializeComponent();
        _snackBar = snackBar;
        _dialogManager = dialogManager;
        _logManager = logManager;
        BindingContext = viewmodel;
        WebViewElement.Navigated += WebviewNavigated;
    }

    /// <summary>
    /// Filled by Shell from navigation parameters of the same name; used for the form only when
    /// OtherPaymentUser is null.
    /// </summary>
    public User User { get; set; }

    public double PaymentAmount {  get; set; }

    /// <summary>
    /// Only chooses which success log action is written.
    /// </summary>
    public bool IsThirdPartyPayment { get; set; }

    public string SuccessMessage { get; set; }

    public User LoggedUser { get; set; }

    /// <summary>
    /// When set, supplies the payer details for the form and changes the route taken after payment.
    /// </summary>
    public MemberData OtherPaymentUser { get; set; }


    private async void WebviewNavigated(object sender, WebNavigatedEventArgs e)
    {
        if (!string.IsNullOrEmpty(e.Url))
        {
            // Exact match against the English or Spanish form URL; on this URL only a failed or
            // timed-out load is acted on, and successful loads are ignored.
            if (e.Url.Equals(ConfigurationManager.Settings.DynamicsPaymentsPaymentUrlEn) || e.Url.Equals(ConfigurationManager.Settings.DynamicsPaymentsPaymentUrlEs))
            {
                if (e.Result == WebNavigationResult.Failure || e.Result == WebNavigationResult.Timeout)
                {
                    await _dialogManager.ShowMessageAsync(new ShowMessageParametersWithButton()
                    {
                        Title = AppResources.MyPayments_Payment_ErrorTitle,
                        Message = AppResources.MyPayments_Payment_ErrorMessage,
                        ButtonText = AppResources.MyPayments_Payment_ErrorButton
                    });

                    await Shell.Current.Navigation.PopAsync();
                }
            }
            else if (e.Url.Contains(ConfigurationManager.Settings.DynamicsPaymentsPaymentSuccessUrl))
            {
                // Reads the value of the element with id 'result'; the returned text can carry
                // escape characters, which ProcessResponse strips before parsing.
                string responseHtml = await WebViewElement.EvaluateJavaScriptAsync("document.getElementById('result').value;");

                ProcessResponse(responseHtml);
            }
        }
    }

    private async void ProcessResponse(string responseHtml)
    {
        var locator = MauiProgram.GetService<INavigationService>();
        var storage = MauiProgram.GetService<IStorageManager>();

        // Fetched before the try so currentUser is available to the routing in the finally block.
        User currentUser = await storage.GetCurrentUserInformationAsync();
        string genericPaymentMessageBase = AppResources.Payments_OtherPolicyPayments_Step2_PaymentSuccess;
        string paymentErrorMessage = null;

        try
        {
            // Hides the form while the result is processed.
            WebViewElement.IsVisible = false;
            string responseHtmlModified = new(responseHtml.Replace(@"\n", "").Replace(@"\\", "").Replace(@"\", "")
            .Where(c => !char.IsWhiteSpace(c))
            .ToArray());

            // The verbatim strings are literal two-character sequences, not newlines: backslash-n
            // pairs, doubled backslashes and then any remaining backslashes are removed, so
            // {\"a\":1} becomes {"a":1}.
            string cleanedJsonString = responseHtml.Replace(@"\n", "").Replace(@"\\", "").Replace(@"\", "");

            // Drops a Transaction_Detail key whose value is an object, matching lazily up to the
            // first closing brace.
            var removeTransactionDetailContent = Regex.Replace(cleanedJsonString, "\"Transaction_Detail\"\\s*:\\s*\\{.*?\\}", "");

            // Unquotes a Transaction_Detail value given as a string of braces, so
            // "Transaction_Detail":"{x}" becomes "Transaction_Detail": {x}.
            var jsonCorregido = Regex.Replace(removeTransactionDetailContent, "\"Transaction_Detail\"\\s*:\\s*\"{(.+?)}\"", "\"Transaction_Detail\": {$1}");

            SuccessResponse jsonObject = JsonConvert.DeserializeObject<SuccessResponse>(jsonCorregido);

            // Any code other than "00" counts as declined; returning here still runs the finally
            // block, so routing and the error dialog still happen. A null result or Transaction
            // throws and falls into the catch.
            if (jsonObject.Transaction.ResponseCode != "00")
            {
                paymentErrorMessage = AppResources.MyPayments_Payment_PaymentErrorMessage;
                await _logManager.Log(AppEnums.LogAction.MyPaymentsErrorPayment);
                return;
            }

            if (IsThirdPartyPayment)
            {
                await _logManager.Log(AppEnums.LogAction.ThirdPartySuccessPayment);
            }
            else
            {
                await _logManager.Log(AppEnums.LogAction.MyPaymentsSuccessPayment);
            }
        }
        catch (Exception ex)
        {
            // A parse failure or any other exception gets the generic error message, and the full
            // exception text is saved and uploaded.
            paymentErrorMessage = AppResources.MyPayments_Payment_ErrorMessage;
            await _logManager.SaveAndUpload(AppEnums.LogAction.MyPaymentsError, ex.ToString());
        }
        finally
        {
            // An FEHB user paying for another member, or any user without an individual account
            // type, goes to step one of other-policy payments; other payers go to the summary;
            // paying for oneself pops this page. The first two show the result after navigating,
            // the last before popping.
            if ((OtherPaymentUser != null && currentUser.IsFehb) || !currentUser.HasIndividualAccountType)
            {
                await locator.NavigateToAsync(RouteConstants.OtherPolicyPaymentsStepOne);
                await ShowPaymentResultAsync(paymentErrorMessage);
            }
            else if (OtherPaymentUser != null)
            {
                await locator.NavigateToAsync(RouteConstants.PaymentsSummaryPage);
                await ShowPaymentResultAsync(paymentErrorMessage);
            }
            else
            {
                await ShowPaymentResultAsync(paymentErrorMessage);
                await Shell.Current.Navigation.PopAsync();
            }
        }
    }

    private async Task ShowPaymentResultAsync(string paymentErrorMessage)
    {
        // A null message means success and gets a snackbar; any other value becomes the dialog
        // body.
        if (paymentErrorMessage == null)
        {
            await _snackBar.ShowSuccess(AppResources.MyPayments_MyPayments_PaymentSuccess, AppResources.CloseSnackBarText);
            return;
        }

        await _dialogManager.ShowMessageAsync(new ShowMessageParametersWithButton()
        {
            Title = AppResources.MyPayments_Payment_ErrorTitle,
            Message = paymentErrorMessage,
            ButtonText = AppResources.MyPayments_Payment_ErrorButton
        });
    }

    /// <summary>
    /// Runs each time the page appears. A null FullName is passed as an empty string; for User the
    /// name is built from first and last names, so A and B give "A B".
    /// </summary>
    protected override async void OnAppearing()
    {
        base.OnAppearing();
        _ = BindingContext;
        if(OtherPaymentUser != null)
        {
            await ((PaymentViewModel)BindingContext).LoadWebView(OtherPaymentUser.MemberId, OtherPaymentUser.FullName ?? "", OtherPaymentUser.PlanName, PaymentAmount, OtherPaymentUser.Phone, OtherPaymentUser.Email, WebViewElement);
        }
        else
        {
            await ((PaymentViewModel)BindingContext).LoadWebView(User.MemberId, $"{User.FirstName} {User.LastName}", User.PlanName,
           PaymentAmount, User.PhoneNumber, User.Email, WebViewElement);
        }
    }
}
