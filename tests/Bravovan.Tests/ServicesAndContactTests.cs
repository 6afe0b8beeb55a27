/*
 * Covers services and claims, the cost estimator, offices, the contact-us call lines and write-us
 * form, the assistant, and telehealth through the pager SDK. Most steps run a view-model command
 * on the UI thread and then read the next page's view model with AfterAsync. Other steps tap or
 * type rendered text through app.Device, the way a member would. Commands that wait on a popup are
 * started without awaiting, settled, answered by a tap, then awaited. Telehealth tests read the
 * activities started through the host's activity stub and dispatch results back to it. A test that
 * changes a member's stub terms restores them in finally under ApiHost.Sync.
 */
using System.Text.Json.Nodes;
using Bravovan.Host;
using Bravovan.SolroVo.Mobile.Maui;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models.Assistant;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.ContactUs;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.CostEstimator;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.OurOffices;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Assistant;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Actions.Views;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants.Pager;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Pager;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.TextResource;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Models.Pager;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Pager;
using Bravovan.Stubs.Api;
using Microsoft.Maui.Controls;
using Xunit;

namespace Bravovan.Tests;

/// <summary>Services and claims, cost estimator, offices, contact us, assistant and telehealth.</summary>
[Collection("app")]
public sealed class ServicesAndContactTests(AppFixture app)
{
    /// <summary>
    /// Used both for the expected counter text and to build a message one character too long.
    /// </summary>
    private const int MessageMaxLength = 500; // ContactFormConstraintsMessageMaxLength in appsettings.json

    private async Task<T> OpenAsync<T>(string member, string route, Dictionary<string, object>? parameters = null)
    {
        await app.SignInAsync(member);
        await app.Ui(() => app.Host.Shell.GoToAsync(route, parameters ?? [])); // on the UI thread, as a tap navigates
        return app.ViewModel<T>();
    }

    /// <summary>
    /// Runs the action on the UI thread, then returns the view model of the page it led to.
    /// </summary>
    private async Task<T> AfterAsync<T>(Func<Task> action)
    {
        await app.Ui(action);
        return app.ViewModel<T>();
    }

    [Theory]
    [InlineData("100100", 4)]
    [InlineData("200200", 3)]
    public async Task Services_show_recent_claims_and_the_categories_of_the_plan(string member, int categories)
    {
        var services = await OpenAsync<ServiceViewModel>(member, RouteConstants.ServicePage, new() { { "ShowBackArrow", true } });

        Assert.Equal("Success", services.CurrentState);
        Assert.NotEmpty(services.Claims);
        Assert.True(services.Claims.Count <= 5);
        // Claims must already be newest first, compared element by element.
        Assert.Equal(services.Claims.OrderByDescending(c => c.Date), services.Claims);
        Assert.Equal(categories, services.CategoryGroup.Count);
        var page = await app.Device.RenderAsync(); // the recent claims list shows each claim, newest first
        // Every provider name must appear in the rendered page, so none maps to -1. Ascending
        // positions show they are drawn in the same newest-first order.
        var shown = services.Claims.Select(c => page.IndexOf(c.ProviderName)).ToList();
        Assert.DoesNotContain(-1, shown);
        Assert.Equal(shown.Order(), shown);
    }

    [Fact]
    public async Task Services_of_a_category_and_a_claims_detail_show_its_payments()
    {
        await OpenAsync<ServiceViewModel>("100100", RouteConstants.ServicePage);
        // Each pass taps the recent claim, goes back, then taps the category. The first pass also
        // goes back from the category, and the second stays on it for the checks below.
        for (var i = 0; i < 2; i++) // a row tapped again, once the member is back, opens again
        {
            await app.Device.TapAsync("Farmacia Central"); // the recent claim
            Assert.Equal(15m, app.ViewModel<ClaimDetailViewModel>().TotalMemberPayment);
            await app.Device.BackAsync();
            await app.Device.TapAsync("Pharmacy"); // the category, the last row showing it
            Assert.Equal("Success", app.ViewModel<ServiceCategoryViewModel>().CurrentState);
            if (i == 0) await app.Device.BackAsync();
        }

        var category = app.ViewModel<ServiceCategoryViewModel>();
        // Exactly one claim is in the category, and its member payment matches the total.
        var claim = Assert.Single(category.ClaimsGroup!);
        Assert.Equal("Farmacia Central", claim.ProviderName);
        Assert.Equal(15m, category.MemberPaymentTotal);

        // The claim detail holds two service lines, whose member and plan payments are summed into
        // the two totals checked.
        var detail = await AfterAsync<ClaimDetailViewModel>(() => category.ServiceOpenedCommand.ExecuteAsync(claim));
        Assert.Equal(2, detail.ClaimServicesList.Count);
        Assert.Equal(15m, detail.TotalMemberPayment);
        Assert.Equal(44.5m, detail.TotalPlanPayment);
    }

    [Fact]
    public async Task Services_filter_by_category_and_rejects_dates_out_of_range()
    {
        var services = await OpenAsync<ServiceViewModel>("100100", RouteConstants.ServicePage);
        var filter = await AfterAsync<ServiceFilterViewModel>(() => services.NavigateToRouteCommand.ExecuteAsync("FilterService"));

        // Picking category 3 should give only claims whose CategoryService is "Professional".
        filter.ToggleCategoryCommand.Execute(filter.Categories.Single(c => c.Id == 3));
        await app.Ui(() => filter.FilterCommand.ExecuteAsync(null));
        Assert.NotEmpty(filter.Claims);
        Assert.All(filter.Claims, c => Assert.Equal("Professional", c.CategoryService));
        var provider = filter.Claims[0].ProviderName;
        // Each pass opens the first result's detail and goes back, so the same row is tapped
        // twice.
        for (var i = 0; i < 2; i++) // a result opens each time it is tapped
        {
            await app.Device.TapAsync(provider);
            Assert.Equal(provider, app.ViewModel<ClaimDetailViewModel>().ClaimService.ProviderName);
            await app.Device.BackAsync();
        }

        // A date past ToDate is rejected when filtering.
        await PickDateAsync(0, filter.ToDate.AddDays(1));
        await app.Ui(() => filter.FilterCommand.ExecuteAsync(null));
        Assert.NotEmpty(filter.InvalidDateMessage);

        // A date before MinimumDate is rejected too. Both cases type into the first date picker.
        await PickDateAsync(0, filter.MinimumDate.AddDays(-1));
        await app.Ui(() => filter.FilterCommand.ExecuteAsync(null));
        Assert.NotEmpty(filter.InvalidDateMessage);
    }

    /// <summary>Picks a date in the page's date picker of that order (0 the first), as a member does.</summary>
    private async Task PickDateAsync(int order, DateTime date)
    {
        var line = (await app.Device.RenderAsync()).Split(Environment.NewLine).Where(l => l.Contains("] date:")).ElementAt(order).Trim();
        await app.Device.TypeAsync(line[1..line.IndexOf(']')], date.ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture));
    }

    [Theory]
    [InlineData("100100", "abarca")]
    [InlineData("400400", "caremark")]
    public async Task CostEstimator_opens_medical_services_and_the_members_pharmacy_calculator(string member, string pharmacy)
    {
        // The member's terms are deep-cloned under the lock before the test, so later changes to
        // the stored node do not reach the snapshot. The finally block puts the snapshot back.
        JsonNode? terms;
        lock (ApiHost.Sync) terms = Member(member)["_Terms"]?.DeepClone();
        try { await CostEstimatorAsync(member, pharmacy); }
        finally { lock (ApiHost.Sync) Member(member)["_Terms"] = terms; } // other tests find the member's terms as the data has them
    }

    private async Task CostEstimatorAsync(string member, string pharmacy)
    {
        await app.SignInAsync(member);
        if (app.Route.Contains("TermsAndConditions")) // a member with new terms accepts them first, or the API refuses
        {
            var accept = app.ViewModel<TermsAndConditionsViewModel>();
            accept.AcceptButtonEnabled = true;
            await app.Ui(() => accept.AcceptTermsAndConditionsCommand.ExecuteAsync(null));
        }

        await app.GoToAsync(RouteConstants.CostEstimatorPage);
        var hub = app.ViewModel<CostEstimatorViewModel>();
        Assert.NotEmpty(hub.PharmacyCalculatorTitle);

        var medical = await AfterAsync<MedicalServicesViewModel>(() => hub.MedicalServicesCommand.ExecuteAsync(null));
        // The medical services page must load a source carrying this member's id as the memberId
        // query value.
        Assert.Contains($"medical-services?memberId={member}", medical.MedicalServiceSource);
        await app.Device.BackAsync();

        // The calculator command waits on a popup. It is started, the popup is settled and its
        // Continue button tapped, and then the command is awaited.
        var running = app.Host.UiAsync(() => hub.PharmacyCalculatorCommand.ExecuteAsync(null));
        await app.Host.SettleAsync();
        await app.Device.TapAsync(Text("PharmacyCalculator_PopUp_Continue"));
        await running;
        await app.Host.SettleAsync();
        var calculator = app.ViewModel<PharmacyCalculatorViewModel>();
        // UrlSource must be a UrlWebViewSource whose URL names the row's pharmacy.
        Assert.Contains(pharmacy, Assert.IsType<UrlWebViewSource>(calculator.UrlSource).Url);
    }

    [Fact]
    public async Task Offices_list_the_main_office_and_an_office_shows_hours_pin_and_call()
    {
        await app.SignInAsync("100100");
        await app.GoToAsync(RouteConstants.Offices); // on the UI thread, as a tap goes there
        var offices = app.ViewModel<OfficesViewModel>();
        Assert.Equal("Main offices, San Juan", offices.MainOffice.Name);
        Assert.NotNull(offices.MainOffice.Image);
        // The main office is shown on its own and is left out of the Offices list.
        Assert.DoesNotContain(offices.Offices, o => o.Id == offices.MainOffice.Id);
        Assert.Contains("Service center, Ponce", await app.Device.RenderAsync()); // the page lists the other offices

        // The office of id 1 has two work-hour rows and one holiday, so its holiday schedule
        // shows. Its map pin is labelled with the office name.
        var detail = await AfterAsync<OfficeDetailViewModel>(() => offices.OfficeItemTappedCommand.ExecuteAsync(1L));
        Assert.Equal(2, detail.WorkHoursList.Count);
        Assert.Single(detail.HolidaysList);
        Assert.True(detail.ShowHolidaySchedule);
        Assert.Equal("Service center, Carolina", detail.GetOfficeMapPin()!.Label);

        // The call is recorded in Essentials.Opened with the office's number.
        await app.Ui(() => detail.CallOfficeCommand.ExecuteAsync(detail.Office.PhoneNumber));
        Assert.Contains(Essentials.Opened, o => o.Contains("(787) 555-0150"));
    }

    [Theory]
    [InlineData("100100", "CallCenter", "787.555.0106")]
    [InlineData("200200", "CallCenter", "1.888.555.0101")]
    [InlineData("100100", "TeleConsejo", "1.800.555.0108")]
    public async Task ContactUs_opens_the_call_lines_of_the_members_plan(string member, string option, string number)
    {
        var hub = await OpenAsync<ContactUsViewModel>(member, RouteConstants.ContactUs);
        var lines = await AfterAsync<CallLinesViewModel>(() => hub.OpenCallLinesCommand.ExecuteAsync(option));

        // The inner Single requires one group and the outer one requires one line within it. That
        // line's first number must be the row's number.
        var line = Assert.Single(Assert.Single(lines.ListCallLines));
        Assert.Equal(number, line.Phone.FirstNumber);
        Assert.DoesNotContain($"{number} {number}", await app.Device.RenderAsync()); // the button reads its text, then the number
        // The command takes an object array holding the number, the line's name and an empty
        // string.
        await app.Ui(() => lines.PhoneTappedCommand.ExecuteAsync(new object[] { number, line.Phone.Name, "" }));
        Assert.Contains(Essentials.Opened, o => o.Contains(number));
    }

    [Fact]
    public async Task WriteUs_sends_the_form_with_its_reason_to_the_api()
    {
        var hub = await OpenAsync<ContactUsViewModel>("100100", RouteConstants.ContactUs);
        var form = await AfterAsync<WriteUsViewModel>(() => hub.WriteUsCommand.ExecuteAsync(null));
        // The form arrives filled with the signed-in member's first name.
        Assert.Equal("Ana", form.FirstNameValue);
        // A message typed and erased asks for the message only; the reason's error waits for the reason.
        await app.Device.TypeAsync(Text("WriteUs_Message_PlaceHolder"), "Hello");
        await app.Device.TypeAsync(Text("WriteUs_Message_PlaceHolder"), "");
        Assert.True(form.ShowInvalidMessage);
        Assert.False(form.ShowInvalidContactReason);
        Assert.False(form.ValidateForm());

        // The category and reason pickers are set by typing the option text against each picker's
        // title.
        await app.Device.TypeAsync(Text("WriteUs_Category_Title"), "Billing");
        await app.Device.TypeAsync(Text("WriteUs_Reason_Title"), "Payment not applied");
        await app.Device.TypeAsync(Text("WriteUs_Message_PlaceHolder"), "My payment of May is missing.");
        // The counter shows the length over the limit, here "29/500".
        Assert.Contains($"{"My payment of May is missing.".Length}/{MessageMaxLength}", await app.Device.RenderAsync()); // the message's counter
        Assert.True(form.ValidateForm());

        await app.Ui(() => form.SubmitCommand.ExecuteAsync(null));
        var sent = ApiHost.Data["_ContactForms"]!.AsArray().Last()!;
        // The stub API stores each submitted form, and the last one carries the chosen reason's id
        // and the member's id.
        Assert.Equal(4, (int)sent["ContactReasonId"]!);
        Assert.Equal("100100", sent["MemberId"]!.ToString());
        // The message is cleared after a successful submit.
        Assert.Empty(form.MessageValue);
    }

    [Theory]
    [InlineData("", "WriteUs_Required_ErrorMessage")]
    [InlineData("x", "WriteUs_Message_InvalidMessage")]
    public async Task WriteUs_checks_the_message_and_the_reason(string message, string error)
    {
        var form = await OpenAsync<WriteUsViewModel>("100100", RouteConstants.WriteUs);
        // The "x" row stands for a message one character over the limit, 501 characters.
        form.MessageValue = message == "x" ? new string('x', MessageMaxLength + 1) : message;
        // Marking the message field as focused makes its error text show on validation.
        form.SetControlFocused(WriteUsViewModel.MessageFieldId);

        Assert.False(form.ValidateForm());
        Assert.True(form.ShowInvalidMessage);
        // The resource is a format string, so only the part before its first '{' placeholder is
        // compared.
        Assert.StartsWith(Text(error).Split('{')[0], form.InvalidMessageText);
        // With no reason picked, the reason error shows the category-required text.
        Assert.Equal(Text("WriteUs_Required_ErrorMessageCategory"), form.InvalidContactReasonText);
        Assert.False(form.IsSubmitButtonEnabled);
    }

    [Fact]
    public async Task Assistant_lists_the_plans_options_and_runs_their_actions()
    {
        await app.SignInAsync("100100");
        await app.Device.TapAsync("assistant");
        var assistant = app.ViewModel<AssistantViewModel>();
        Assert.Contains("Ana", assistant.TitleDialogAssistant);
        Assert.Contains(assistant.Items, i => i.ActionType == AssistantActionType.Chat);

        var chat = assistant.Items.First(i => i.ActionType == AssistantActionType.Chat).Title;
        for (var i = 0; i < 2; i++) // an option opens each time it is tapped, here after its popup was cancelled
        {
            await app.Device.TapAsync(chat);
            Assert.IsType<LanguagePopUp>(Popups.Top());
            await app.Device.TapAsync(Text("Pager_LanguagePopUp_CancelButton"));
        }

        // The DownloadPDF option opens the PDF viewer on a file whose name contains
        // "registration".
        await app.Device.TapAsync(assistant.Items.Single(i => i.ActionType == AssistantActionType.DownloadPDF).Title);
        Assert.Contains("registration", app.Page<PdfDocumentViewer>().FileName);

        await app.GoToAsync("//" + RouteConstants.Lisa);
        // The Redirect option navigates to the reimbursements route.
        var redirect = app.ViewModel<AssistantViewModel>().Items.Single(i => i.ActionType == AssistantActionType.Redirect);
        await app.Ui(() => app.ViewModel<AssistantViewModel>().ExecutionActionCommand.ExecuteAsync(redirect));
        Assert.Contains(RouteConstants.Reimbursements, app.Route);
    }

    [Fact]
    public async Task Telehealth_opens_the_pager_activity_with_the_members_token_and_reopens_on_a_push()
    {
        var assistant = await OpenAsync<AssistantViewModel>("100100", "//" + RouteConstants.Lisa);
        // The stub's list of started activities is cleared, so the counts below start at zero.
        var started = app.Host.Activity.StartedActivities;
        started.Clear();

        // The chat command waits on the language popup. Spanish and Continue are tapped, and then
        // the command is awaited.
        var running = app.Host.UiAsync(() => assistant.ExecutionActionCommand.ExecuteAsync(assistant.Items.First(i => i.ActionType == AssistantActionType.Chat)));
        await app.Host.SettleAsync();
        Assert.IsType<LanguagePopUp>(Popups.Top());
        await app.Device.TapAsync(Text("Pager_LanguagePopUp_Spanish"));
        await app.Device.TapAsync(Text("Pager_LanguagePopUp_ContinueButton"));
        await running;
        await app.Host.SettleAsync();

        // Exactly one activity is started, with request code 177. Its extras carry the chosen
        // language, the reason, and a token that is not empty.
        var (intent, requestCode) = Assert.Single(started);
        Assert.Equal(177, requestCode);
        Assert.Equal("Spanish", intent.GetStringExtra("com.pager.sdk:LANGUAGE"));
        Assert.Equal("teleconsultation", intent.GetStringExtra("com.pager.sdk:ENCOUNTER_REASON"));
        Assert.False(string.IsNullOrEmpty(intent.GetStringExtra("com.pager.sdk:TOKEN")));

        // IsBusy is set before the result is dispatched, so its reset shows the result reached
        // this assistant.
        assistant.IsBusy = true;
        app.Host.Activity.DispatchActivityResult(requestCode, Android.App.Result.Ok, null!);
        Assert.False(assistant.IsBusy);

        GC.Collect(); GC.WaitForPendingFinalizers(); GC.Collect(); // assistants of earlier sign-ins are gone by the time a push comes
        // A new-message push with a null payload starts a second activity with the same encounter
        // reason.
        PagerNotificationPushManager.ResolveNotification(PagerNotificationState.NewMessage, null!);
        await app.Host.SettleAsync();
        Assert.Equal(2, started.Count);
        Assert.Equal("teleconsultation", started[1].Intent.GetStringExtra("com.pager.sdk:ENCOUNTER_REASON"));
        await app.Device.BackAsync(); // the member leaves the chat
    }

    [Theory]
    [InlineData("", typeof(PagerSDKInvalidEncounterReasonException))]
    [InlineData("teleconsultation", null)]
    public async Task Telehealth_reports_an_encounter_it_cannot_open(string reason, Type? error)
    {
        await app.SignInAsync("100100");
        var pager = MauiProgram.GetService<IPagerService>();
        Exception? failed = null;
        var opened = app.Host.Activity.StartedActivities.Count;

        // An empty reason makes the failure callback receive
        // PagerSDKInvalidEncounterReasonException and starts no activity. A valid reason starts
        // one more activity and reports no error.
        pager.ShowEncounter(new PagerParameter { ReasonCode = reason, Language = "English", Lob = "Commercial" }, () => { }, ex => failed = ex);
        await app.Host.SettleAsync();

        Assert.Equal(error, failed?.GetType());
        Assert.Equal(error == null ? opened + 1 : opened, app.Host.Activity.StartedActivities.Count);
        // The back tap runs only when an activity is marked as started.
        if (app.Host.Activity.Started != null) await app.Device.BackAsync(); // the member leaves the chat
    }

    private static JsonNode Member(string id) => ApiHost.Data["Members"]!.AsArray().First(m => m!["MemberId"]?.ToString() == id)!;

    /// <summary>
    /// Reads the text through the indexer of the registered TextResourceManager. The cast throws if
    /// the service is registered under another type.
    /// </summary>
    private static string Text(string key) => ((TextResourceManager)MauiProgram.GetService<ITextResourceManager>())[key];
}
