/*
 * Drives the payment screens through the app fixture. Each test signs in a member from ApiHost's
 * JSON data, navigates by route, reads the page's view model, then runs commands or checks the
 * rendered device text. AnswerAsync starts a UI action without awaiting it, checks the dialog the
 * action opens, answers it, and only then awaits the action. The payment site is read through a
 * WebViewStandIn handler, attached once per host window. Tests that change ApiHost.Data or stored
 * user preferences put them back in finally blocks, so the shared collection fixture starts later
 * tests unchanged.
 */
using System.Text.Json.Nodes;
using Bravovan.Host;
using Bravovan.SolroVo.Mobile.Maui;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Payments;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Payments.RxPayment;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Payments;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Storage;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Views.CustomElements;
using Bravovan.Stubs.Api;
using Bravovan.Stubs.WebView;
using Microsoft.Maui.Controls;
using Xunit;

namespace Bravovan.Tests;

/// <summary>Payments: the summary and paying its balance on the payment site (the stand-in declines every
/// payment), the history, other-policy payments (find or saved policy, then amount and contact), and the Rx plan.</summary>
[Collection("app")]
public sealed class PaymentsTests(AppFixture app)
{
    /// <summary>
    /// Holds the window that WebViewStandIn was last attached to, so OpenAsync attaches only when
    /// the fixture's window has changed.
    /// </summary>
    private static Window? _withWebViews;

    /// <summary>
    /// Reads a localized string by reflection from the app's resources class, public or not, so
    /// expected texts follow the current culture. An unknown key makes GetProperty return null, and
    /// the call then throws on GetValue.
    /// </summary>
    private static string Text(string key) => (string)typeof(AuthPageViewModel).Assembly
        .GetType("Bravovan.SolroVo.Mobile.Maui.Source.Common.TextResources.AppResources")!
        .GetProperty(key, System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public)!.GetValue(null)!;

    /// <summary>
    /// Finds a member object in the API data by its MemberId. First throws when no member matches.
    /// </summary>
    private static JsonObject Member(string id) => (JsonObject)ApiHost.Data["Members"]!.AsArray().First(m => m!["MemberId"]!.ToString() == id)!;

    private async Task<T> OpenAsync<T>(string memberId, string route)
    {
        // The assignment and the comparison happen together: the field takes the current window
        // before Attach receives it.
        if (_withWebViews != app.Host.Window) WebViewStandIn.Attach(_withWebViews = app.Host.Window);
        await app.SignInAsync(memberId);
        await app.GoToAsync(route);
        return app.ViewModel<T>();
    }

    /// <summary>Runs what opens a dialog, checks the dialog shows <paramref name="text"/>, then taps <paramref name="answer"/> (or closes it).</summary>
    private async Task AnswerAsync(Func<Task> action, string text, string? answer = null)
    {
        // The action is started but not awaited, because it waits on the dialog's answer. Settling
        // first lets the dialog render before its text is checked.
        var running = app.Host.UiAsync(action);
        await app.Host.SettleAsync();
        Assert.Contains(text, app.Device.Render());
        if (answer != null) await app.Device.TapAsync(answer);
        else await Popups.CloseTopAsync();
        // Awaiting only after answering lets any exception from the action surface here. The
        // second settle lets the navigation that follows the answer finish.
        await running;
        await app.Host.SettleAsync();
    }

    private async Task<WebViewStandIn> PaymentSiteAsync()
    {
        // The page's web view is the element named WebViewElement. Its handler is cast to
        // WebViewStandIn, so any other handler fails the test with an InvalidCastException.
        var site = (WebViewStandIn)app.Page<PaymentPage>().FindByName<PaymentWebView>("WebViewElement").Handler!;
        // Url and Text are read only after Loading completes, once the posted page has loaded.
        await site.Loading;
        return site;
    }

    [Fact]
    public async Task Summary_shows_the_balance_invoice_period_and_what_the_member_may_do()
    {
        var summary = await OpenAsync<PaymentsSummaryViewModel>("100100", RouteConstants.PaymentsSummaryPage);

        Assert.Equal(245.5m, summary.Model.Balance);
        // The range is built from today's date, so the seeded invoice has to be relative to the
        // day of the run. The '/' in the format is the culture's date separator.
        Assert.Equal($"{DateTime.Today.AddDays(-10):MM/dd/yyyy} - {DateTime.Today.AddDays(20):MM/dd/yyyy}", summary.Model.InvoicePeriod);
        Assert.True(summary.IsPayButtonEnabled && summary.ShowBalance && summary.ShowHistory);
        Assert.Equal([1m, 1m], summary.PaymentsActions.Select(a => a.ItemOpacity));
        Assert.Contains("ACC100100", app.Device.Render());
    }

    [Theory]
    [InlineData(5000.01, "MyPayments_MyPayments_EditPaymentAmoutErrorLessThan")]
    [InlineData(0, "MyPayments_MyPayments_EditPaymentAmoutErrorGreaterThan")]
    public async Task Pay_refuses_an_amount_outside_zero_to_the_allowed_maximum(decimal amount, string message)
    {
        var summary = await OpenAsync<PaymentsSummaryViewModel>("100100", RouteConstants.PaymentsSummaryPage);
        summary.Model.PaymentAmount = amount;

        // No answer is passed, so the error dialog is closed. The test then checks that the pay
        // flow stayed on the summary.
        await AnswerAsync(() => summary.PayCommand.ExecuteAsync(null), Text(message));

        Assert.IsType<PaymentsSummaryPage>(app.Host.CurrentPage);
    }

    [Fact]
    public async Task Paying_the_balance_posts_the_form_to_the_payment_site_and_reports_its_decline()
    {
        var summary = await OpenAsync<PaymentsSummaryViewModel>("100100", RouteConstants.PaymentsSummaryPage);
        // app.Ui runs the command on the UI thread. The command leads to the payment page, whose
        // web view posts the form checked below.
        await app.Ui(() => summary.PayCommand.ExecuteAsync(null));

        var site = await PaymentSiteAsync();
        Assert.EndsWith("/payments/Payment?culture=en", site.Url);
        Assert.Contains("Ana Rivera", site.Text);
        Assert.Contains("$245.50", site.Text);

        // The member taps Pay on the site; it declines, and the app reads the result at the success address.
        await AnswerAsync(site.SubmitAsync, Text("MyPayments_Payment_PaymentErrorMessage"));
        Assert.IsType<PaymentsSummaryPage>(app.Host.CurrentPage);
        // The host appends each attempt to _PaymentAttempts, so the newest entry must be the
        // decline. The lock keeps the host from changing the array during the read.
        lock (ApiHost.Sync) Assert.Equal("declined", ApiHost.Data["_PaymentAttempts"]!.AsArray().Last()!["Result"]!.ToString());
    }

    [Fact]
    public async Task History_lists_payments_by_year_with_their_transaction_type()
    {
        var summary = await OpenAsync<PaymentsSummaryViewModel>("100100", RouteConstants.PaymentsSummaryPage);
        // The first summary action opens the history page. Settling lets that navigation finish
        // before the view model is read.
        summary.PaymentsActions[0].OnTapItem.Execute(null);
        await app.Host.SettleAsync();
        var history = app.ViewModel<PaymentsHistoryViewModel>();

        var rows = history.FlattenedHistoryGroup;
        // One header is expected per distinct year among payments 40, 70 and 400 days back. For
        // example, when the first two payments share a year, Distinct leaves two headers,
        // otherwise three.
        Assert.Equal(new[] { -40, -70, -400 }.Select(d => DateTime.Today.AddDays(d).Year.ToString()).Distinct(), rows.Where(r => r.IsGroupHeader).Select(r => r.Year));
        // Non-header rows must keep the order credit card, ACH, check.
        Assert.Equal([Text("MyPayments_History_CreditCard"), Text("MyPayments_History_ACH"), Text("MyPayments_History_Check")],
            rows.Where(r => !r.IsGroupHeader).Select(r => r.PaymentType));
        Assert.Equal("Success", history.CurrentState);
    }

    [Fact]
    public async Task History_is_empty_for_a_member_without_payments()
    {
        var history = await OpenAsync<PaymentsHistoryViewModel>("300300", RouteConstants.PaymentsHistoryPage);

        Assert.Empty(history.FlattenedHistoryGroup);
        // The Empty state, rather than Success, is what distinguishes a member with no payments.
        Assert.Equal("Empty", history.CurrentState);
    }

    private async Task<OtherPolicyPaymentsStepOneViewModel> StepOneAsync(string memberId, string ssn, string dateOfBirth = "1958-09-30")
    {
        // Member 100100 is always signed in. The memberId argument is only the policy number typed
        // into the form.
        var stepOne = await OpenAsync<OtherPolicyPaymentsStepOneViewModel>("100100", RouteConstants.OtherPolicyPaymentsStepOne);
        // Parse reads the ISO-style default, which the current culture's parser accepts.
        var dob = DateTime.Parse(dateOfBirth);
        stepOne.MemberId = memberId;
        stepOne.LastSsnValue = ssn;
        stepOne.SelectedYear = stepOne.YearList.First(y => y.YearNumber == dob.Year.ToString());
        // Months are picked by index, for example September is index 8. Years and days are matched
        // by their text.
        stepOne.SelectedMonth = stepOne.MonthsList[dob.Month - 1];
        stepOne.SelectedDay = stepOne.DaysList.First(d => d.DayNumber == dob.Day.ToString());
        return stepOne;
    }

    [Fact]
    public async Task Other_policy_found_by_number_and_date_of_birth_goes_on_to_amount_and_contact_then_to_the_payment_site()
    {
        var stepOne = await StepOneAsync("600600", "5678");
        // Policy 600600 with SSN digits 5678 passes the lookup and opens step two.
        await app.Ui(() => stepOne.CompleteStepOneCommand.ExecuteAsync(null));

        var stepTwo = app.ViewModel<OtherPolicyPaymentsStepTwoViewModel>();
        Assert.Equal("Rosa Méndez", stepTwo.MemberData.FullName);
        Assert.Equal(180m, stepTwo.AmountToPay);
        Assert.True(stepTwo.IsPayButtonEnabled);

        // After the amount is lowered from the 180 due, the site must show the typed amount rather
        // than the balance. The redirect dialog needs its accept button before the site opens.
        stepTwo.AmountToPay = 100;
        await AnswerAsync(() => stepTwo.PayCommand.ExecuteAsync(null), Text("MyPayments_MyPayments_RedirectMessage"), Text("MyPayments_MyPayments_RedirectAccept"));
        var site = await PaymentSiteAsync();
        Assert.Contains("Rosa Méndez", site.Text);
        Assert.Contains("$100.00", site.Text);
    }

    [Fact]
    public async Task Other_policy_step_one_requires_its_fields_and_shows_the_server_refusal()
    {
        var stepOne = await OpenAsync<OtherPolicyPaymentsStepOneViewModel>("100100", RouteConstants.OtherPolicyPaymentsStepOne);
        // Submitting with every field empty must show all three field errors at once.
        await app.Ui(() => stepOne.CompleteStepOneCommand.ExecuteAsync(null));
        Assert.True(stepOne.IsVisibleMemberIdValidation && stepOne.IsVisibleLastSsnValidation && stepOne.IsVisibleDateOfBirthValidation);
        Assert.Equal(Text("OtherPolicePaymentStepOneRequieredContractNumber"), stepOne.IsInvalidMemberIdText);

        // SSN digits 0000 don't match the policy, so the server refuses and a dialog names the
        // refusal.
        stepOne = await StepOneAsync("600600", "0000");
        try
        {
            await AnswerAsync(() => stepOne.CompleteStepOneCommand.ExecuteAsync(null), Text("Payments_OtherPolicyPayments_Step1_MemberNotExistsOrNotElegible"));
            Assert.IsType<OtherPolicyPaymentsStepOneViewModel>(app.Host.CurrentPage.BindingContext);
        }
        finally
        {
            // Resets OtherPaymentsRetryCount to 0 in the signed-in member's stored preferences,
            // whatever this refusal left there, so later step-one tests start from the same count.
            var storage = MauiProgram.GetService<IStorageManager>();
            var preferences = await storage.GetUserPreferences("100100");
            preferences.OtherPaymentsRetryCount = 0;
            await storage.SetUserPreferences(preferences);
        }
    }

    [Fact]
    public async Task Saved_policy_shows_its_balance_and_can_be_removed()
    {
        JsonNode saved;
        // The saved policies are cloned under the lock so that the removal below can be undone.
        lock (ApiHost.Sync) saved = Member("100100")["_OtherPolicies"]!.DeepClone();
        try
        {
            var stepOne = await OpenAsync<OtherPolicyPaymentsStepOneViewModel>("100100", RouteConstants.OtherPolicyPaymentsStepOne);
            await app.Ui(() => stepOne.SavedPoliciesButtonClickedCommand.ExecuteAsync(null));
            var policy = Assert.Single(stepOne.PresavedPolicies);
            Assert.Equal("PreSavedPoliciesSuccess", stepOne.PreSavedPoliciesCurrentState);

            stepOne.SetPresavedOption(policy);
            var actions = stepOne.GetActionItem(policy);
            // Index 1 of the policy's actions is the one whose confirmation asks to remove the
            // policy. Its command is cast to IAsyncRelayCommand so the call can be awaited.
            await AnswerAsync(() => ((CommunityToolkit.Mvvm.Input.IAsyncRelayCommand)actions[1].Command).ExecuteAsync(null),
                Text("RemoveOtherPolicy_ConfirmationMessage_Title"), Text("RemoveOtherPolicy_ConfirmationMessage_Yes"));
            Assert.Empty(stepOne.PresavedPolicies);
            Assert.True(stepOne.IsEmptyPresaved);

            // A clone is restored here rather than saved itself, because a JsonNode can have only
            // one parent and saved is attached again in finally.
            lock (ApiHost.Sync) Member("100100")["_OtherPolicies"] = saved.DeepClone();
            await app.Ui(() => stepOne.SavedPoliciesButtonClickedCommand.ExecuteAsync(null));
            stepOne.SetPresavedOption(stepOne.PresavedPolicies[0]);
            // View balance on the restored policy opens step two with the policy's 180 due.
            await app.Ui(() => stepOne.ViewBalanceCommand.ExecuteAsync(null));
            Assert.Equal(180m, app.ViewModel<OtherPolicyPaymentsStepTwoViewModel>().AmountToPay);
        }
        finally
        {
            // The original copy goes back even when an assertion above failed.
            lock (ApiHost.Sync) Member("100100")["_OtherPolicies"] = saved;
        }
    }

    [Theory]
    [InlineData(0, "ana@example.com", "", "Payments_OtherPolicyPayments_Step2_AmountToPayMinError")]
    [InlineData(5000.01, "ana@example.com", "", "Payments_OtherPolicyPayments_Step2_AmountToPayMaxError")]
    [InlineData(10, "", "", "Payments_OtherPolicyPayments_Step2_EmailOrPhoneRequired")]
    [InlineData(10, "not-an-email", "", "Payments_OtherPolicyPayments_Step2_EmailInvalidFormat")]
    [InlineData(10, "", "787-555", "Payments_OtherPolicyPayments_Step2_PhoneFormatError")]
    public async Task Other_policy_step_two_checks_amount_email_and_phone(decimal amount, string email, string phone, string error)
    {
        // Each case reaches step two through the same valid lookup, so only the amount, email and
        // phone differ between cases.
        var stepOne = await StepOneAsync("600600", "5678");
        await app.Ui(() => stepOne.CompleteStepOneCommand.ExecuteAsync(null));
        var stepTwo = app.ViewModel<OtherPolicyPaymentsStepTwoViewModel>();
        (stepTwo.AmountToPay, stepTwo.Email, stepTwo.Phone) = (amount, email, phone);

        await app.Ui(() => stepTwo.PayCommand.ExecuteAsync(null));

        // Pairs each visibility flag with its text and keeps only the visible ones. Single then
        // fails when no error or more than one error shows.
        var shown = new[] { (stepTwo.IsInvalidAmountToPayVisible, stepTwo.InvalidAmountToPayError), (stepTwo.IsInvalidEmailErrorVisible, stepTwo.InvalidEmailError), (stepTwo.IsInvalidPhoneErrorVisible, stepTwo.InvalidPhoneError) }
            .Where(e => e.Item1).Select(e => e.Item2);
        // Only the text before the first '{' is compared, because a resource can hold a
        // placeholder filled at run time. For example, 'Max {0}' is matched by its 'Max ' prefix.
        Assert.StartsWith(Text(error).Split('{')[0], Assert.Single(shown));
        Assert.IsType<OtherPolicyPaymentsStepTwoViewModel>(app.Host.CurrentPage.BindingContext);
    }

    [Fact]
    public async Task Rx_payment_plan_opens_the_plan_page_of_the_member()
    {
        var rx = await OpenAsync<RxPaymentViewModel>("200200", RouteConstants.RxPaymentPage);
        // Member 200200's page must use the MA title text.
        Assert.Equal(Text("Rx_Payment_Message_TitleMA"), rx.TitleLabelText);

        await AnswerAsync(() => rx.GoToPaymentCommand.ExecuteAsync(null), Text("Rx_Payment_PopUp_Message"), Text("Rx_Payment_PopUp_Continue"));

        var simplicity = app.ViewModel<SimplicityViewModel>();
        // After Continue, the plan page's source is a URL to the Rx portal that carries the
        // member's id.
        Assert.Contains("/portal/rx-payment?memberId=200200", ((UrlWebViewSource)simplicity.SimplicitySource!).Url);
        // The plan page must hold exactly one WebView. Its WebViewStandIn handler is awaited
        // before its text is read.
        var page = (WebViewStandIn)app.Host.CurrentPage.GetVisualTreeDescendants().OfType<WebView>().Single().Handler!;
        await page.Loading;
        Assert.Contains("$82.50", page.Text);
    }
}
