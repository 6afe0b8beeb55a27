/*
 * Drives the plan screens end to end through the shared "app" fixture. Each test signs in a member
 * from the stub API's data, navigates by Shell route, then checks the page's view model or the
 * rendered device output. Stub data lives in ApiHost.Data as JSON nodes, and tests that change it
 * read their effects back through Member. The removal test undoes its change in a finally block
 * under ApiHost.Sync, so later tests in the collection see the data unchanged. Commands that ask
 * for confirmation go through AnswerAsync, which starts the command before tapping because the
 * dialog exists only while the command awaits it.
 */
using System.Text.Json.Nodes;
using Bravovan.Host;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models.MyCard;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models.MyPlan;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.MyPlan;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.MyPlan;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Actions.Views;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.Stubs.Api;
using Microsoft.Maui.Controls;
using Xunit;

namespace Bravovan.Tests;

/// <summary>My plan, ID card, plan details, coordination of benefits, plan PDFs and dependents.</summary>
[Collection("app")]
public sealed class PlanTests(AppFixture app)
{
    /// <summary>
    /// Finds a member object in the stub API's shared data by MemberId. First throws when no member
    /// matches, so an unknown id fails the test instead of yielding null.
    /// </summary>
    private static JsonNode Member(string id) => ApiHost.Data["Members"]!.AsArray().First(m => m!["MemberId"]?.ToString() == id)!;

    /// <summary>
    /// Sign-in comes first so the page opened by the route loads that member's data. The view model
    /// returned is the one the fixture resolves after navigation.
    /// </summary>
    private async Task<T> OpenAsync<T>(string member, string route, Dictionary<string, object>? parameters = null)
    {
        await app.SignInAsync(member);
        // Null parameters become an empty dictionary, so the overload that takes parameters is
        // called either way. Navigation runs on the UI thread.
        await app.Ui(() => app.Host.Shell.GoToAsync(route, parameters ?? []));
        return app.ViewModel<T>();
    }

    /// <summary>Runs a command on the UI thread that asks for confirmation, answering the dialog with the button showing <paramref name="answer"/>.</summary>
    private async Task AnswerAsync(Func<Task> command, string answer)
    {
        // The command is started but not awaited, because it stops at the confirmation dialog and
        // awaiting it first would never return. Settling lets the dialog render before the tap.
        // Once the command finishes, a second settle makes its navigation and API writes visible
        // to the assertions.
        var running = app.Host.UiAsync(command);
        await app.Host.SettleAsync();
        await app.Device.TapAsync(answer);
        await running;
        await app.Host.SettleAsync();
    }

    /// <summary>
    /// Each row gives the member, whether the tabs show, and the option ids expected, in display
    /// order.
    /// </summary>
    [Theory]
    [InlineData("100100", true, new long[] { 27, 28, 29, 12, 31 })]
    [InlineData("200200", false, new long[] { 28, 29, 12 })]
    public async Task MyPlan_shows_the_options_of_the_line_of_business(string member, bool tabs, long[] options)
    {
        await app.SignInAsync(member);
        await app.GoToAsync("//" + RouteConstants.MyPlan);

        var page = app.Page<MyPlanPage>();
        Assert.Equal(tabs, app.ViewModel<MyPlanViewModel>().IsTabVisible);
        var optionsViewModel = Assert.IsType<MyPlanOptionsViewModel>(page.FindByName<View>("MyPlanOptionsView").BindingContext);
        // Filtering the shown ids down to the expected ones checks that each expected id appears
        // once and in this order, while other options may also be listed. For example, shown 27,
        // 5, 28, 29, 12, 31 reduces to 27, 28, 29, 12, 31 and passes.
        Assert.Equal(options, optionsViewModel.MyPlanOptionItems.Select(o => o.MainAplicationId).Where(options.Contains));
        Assert.DoesNotContain(optionsViewModel.MyPlanOptionItems, o => o.MainAplicationId == 30); // not a student dependent
    }

    [Theory]
    [InlineData("", 2)]
    [InlineData("100101", 1)]
    public async Task Card_shows_the_member_or_dependent_cards(string memberId, int cards)
    {
        // An empty MemberId is expected to give two cards and the dependent's id one. Both rows
        // open the page as the same signed-in member.
        var card = await OpenAsync<MyCardViewModel>("100100", RouteConstants.MyCardPage, new() { { "MemberId", memberId }, { "ShowBackArrow", true } });

        Assert.Equal("Success", card.CurrentState);
        Assert.Equal(cards, card.Cards!.Count);
        // Every card must have its image written to disk at CardImagePath.
        Assert.All(card.Cards, c => Assert.True(File.Exists(c.CardImagePath)));
    }

    [Fact]
    public async Task Card_is_shared_and_a_duplicate_is_requested_once_a_window()
    {
        var card = await OpenAsync<MyCardViewModel>("100100", RouteConstants.MyCardPage, new() { { "MemberId", "100101" }, { "ShowBackArrow", true } });

        // The first card option shares the card. The check looks in Essentials.Opened for a "share
        // file" entry naming the dependent's card image.
        await app.Ui(() => card.SelectedOptionChangedCommand.ExecuteAsync(card.CardOptionItems![0]));
        Assert.Contains(Essentials.Opened, o => o.StartsWith("share file") && o.Contains("card_100101_0"));

        // The command picks the duplicate-request path from this option's Title.
        var duplicate = new CardOption { Title = "duplicate" };
        // Confirming with "yes" records one request. It is recorded on the signed-in member's
        // _CardRequests, not on the dependent's record.
        await AnswerAsync(() => card.SelectedOptionChangedCommand.ExecuteAsync(duplicate), "yes");
        Assert.Single(Member("100100")["_CardRequests"]!.AsArray());

        // A second request in the same window gets a dialog answered with "ok", and the count
        // stays at one.
        await AnswerAsync(() => card.SelectedOptionChangedCommand.ExecuteAsync(duplicate), "ok");
        Assert.Single(Member("100100")["_CardRequests"]!.AsArray());
    }

    [Theory]
    [InlineData("100100", "IND-0042")]
    [InlineData("200200", "$80/month")]
    public async Task PlanDetails_show_the_coverage(string member, string value)
    {
        var detail = await OpenAsync<PlanDetailViewModel>(member, RouteConstants.PlanDetails);

        Assert.Equal("Success", detail.CurrentState);
        // The value may sit in either the plan detail groups or the copay groups, so both are
        // flattened and searched together.
        Assert.Contains(detail.PlanDetailItems.Concat(detail.PlanDetailICopayItems).SelectMany(g => g), i => i.Value == value);
    }

    [Theory]
    [InlineData("200200", "Success", 1)]
    [InlineData("300300", "Empty", 0)]
    public async Task CoordinationOfBenefits_lists_other_plans(string member, string state, int count)
    {
        // A member with no other plans gives state "Empty" and zero items, not an error.
        var cob = await OpenAsync<CoordinationOfBenefitsViewModel>(member, RouteConstants.CoordinationOfBenefits, new() { { "MemberId", member } });

        Assert.Equal(state, cob.CurrentState);
        Assert.Equal(count, cob.CoordinationOfBenefits.Count);
    }

    [Fact]
    public async Task ProofOfCoverage_opens_in_the_pdf_page_and_is_shared()
    {
        await app.SignInAsync("100100");
        await app.GoToAsync("//" + RouteConstants.MyPlan);
        var options = Assert.IsType<MyPlanOptionsViewModel>(app.Page<MyPlanPage>().FindByName<View>("MyPlanOptionsView").BindingContext);

        // The command takes its argument as a long and ends on the PDF viewer page.
        await app.Ui(() => options.ShowProofOfCoverageCommand.ExecuteAsync(6L));

        var viewer = app.Page<PdfDocumentViewer>();
        Assert.Equal("proof-of-coverage-100100.pdf", viewer.FileName);
        // Tapping the shown file name opens the file, which is recorded as an "open file" entry
        // ending with that name.
        await app.Device.TapAsync(viewer.FileName);
        Assert.Contains(Essentials.Opened, o => o.StartsWith("open file") && o.EndsWith("proof-of-coverage-100100.pdf"));
    }

    [Fact]
    public async Task Dependents_are_listed_with_their_actions()
    {
        await app.SignInAsync("100100");
        await app.GoToAsync("//" + RouteConstants.MyPlan);
        var dependents = Assert.IsType<DependentsListViewModel>(app.Page<MyPlanPage>().FindByName<View>("MyPlanDependentsView").BindingContext);

        // The list is loaded explicitly on the UI thread before DependentsList is read.
        await app.Ui(dependents.LoadPlanDataAsync);

        // Order sorts the ids, so the check does not depend on the order the API returns them in.
        Assert.Equal(["100101", "100102"], dependents.DependentsList.Select(d => d.MemberId).Order());
        // Actions are fetched per dependent. Only the student gets the coverage-certification
        // action, and the other dependent's list ends with removal.
        var student = await dependents.GetItemActions(dependents.DependentsList.First(d => d.MemberId == "100101"));
        var adult = await dependents.GetItemActions(dependents.DependentsList.First(d => d.MemberId == "100102"));
        Assert.Contains(student, a => a.AppFunctionality == AppEnums.AppFunctionalities.DependentStudentCoverageCertification);
        Assert.DoesNotContain(adult, a => a.AppFunctionality == AppEnums.AppFunctionalities.DependentStudentCoverageCertification);
        Assert.Equal(AppEnums.AppFunctionalities.DependentRemove, adult.Last().AppFunctionality);
    }

    [Theory]
    [InlineData("Ana María", "123-45-6789", true)]
    [InlineData("Ana 2", "123-45-6789", false)]
    [InlineData("", "123-45-6789", false)]
    [InlineData("Ana María", "123-45", false)]
    [InlineData("Ana María", "12a-45-6789", false)]
    public async Task AddDependent_checks_name_and_ssn(string name, string ssn, bool valid)
    {
        // Rows: a name with digits or an empty name fails, and the SSN fails unless it is three,
        // two and four digits separated by dashes.
        var add = await OpenAsync<AddNewDependentPageViewModel>("100100", RouteConstants.AddNewDependentPage);

        // Each field shows its message while it is the one being edited; the others stay quiet.
        var nameAlert = false;
        // Both fields are set and validated in one UI-thread call. nameAlert is read while the
        // name is the field being validated, because validating the SSN afterwards hides the name
        // alert, as the check after this block shows.
        await app.Ui(() =>
        {
            add.FullNameValue = name;
            add.ValidateForm(add.FullNameFieldId);
            nameAlert = add.IsVisibleFullNameAlert;
            add.SecuritySocialValue = ssn;
            add.ValidateForm(add.SocialSecurityId);
            return Task.CompletedTask;
        });

        // Valid means neither field is flagged invalid, and an invalid row must have shown an
        // alert on at least one field.
        Assert.Equal(valid, !add.IsInvalidFullName && !add.IsInvalidSocialSecurity);
        Assert.Equal(!valid, nameAlert || add.IsVisibleSocialSecurityAlert);
        Assert.False(add.IsVisibleFullNameAlert);
        Assert.False(add.IsContinueEnabled); // no relationship, date, gender or file yet
    }

    [Fact]
    public async Task RemoveDependent_checks_the_form_then_removes()
    {
        // The dependent is built in the test and reaches the page as a navigation parameter.
        // BackToDependent is passed alongside it.
        var dependent = new Dependent { MemberId = "100102", FullName = "Luis Rivera" };
        var remove = await OpenAsync<RemoveDependentViewModel>("100100", RouteConstants.RemoveDependentPage, new() { { "Dependent", dependent }, { "BackToDependent", true } });

        await app.Ui(() =>
        {
            // Month 13 is out of range and no reason has been chosen, so one submit flags both the
            // date and the reason.
            remove.Month = "13";
            remove.Year = DateTime.Today.Year.ToString();
            return remove.SubmitCommand.ExecuteAsync(null);
        });
        Assert.True(remove.ShowInvalidCancellationDate);
        Assert.True(remove.ShowInvalidReason);

        // A date five years ahead is rejected. AreDateEntriesValid is called directly, without
        // submitting.
        remove.Month = DateTime.Today.Month.ToString();
        remove.Year = (DateTime.Today.Year + 5).ToString();
        Assert.False(remove.AreDateEntriesValid());

        await app.Ui(() =>
        {
            remove.Year = DateTime.Today.Year.ToString();
            remove.SelectedCancellationReason = remove.CancellationReasons.Last(); // other: a message, no document
            return remove.SubmitCommand.ExecuteAsync(null);
        });
        // The "other" reason needs a message, so submitting without one flags it.
        Assert.True(remove.ShowInvalidMessage);

        remove.Message = "Moved to his own plan";
        try
        {
            // Confirmed with "yes", the stub API marks the dependent's record with _Removed set to
            // true.
            await AnswerAsync(() => remove.SubmitCommand.ExecuteAsync(null), "yes");
            Assert.Equal("true", Member("100102")["_Removed"]?.ToString());
        }
        finally
        {
            // The flag is removed even when the assertion fails, under ApiHost.Sync, so other
            // tests see the dependent as present.
            lock (ApiHost.Sync) Member("100102").AsObject().Remove("_Removed");
        }
    }
}
