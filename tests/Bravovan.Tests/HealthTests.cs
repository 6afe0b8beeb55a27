/*
 * Tests the Health tab against the API host's live JSON data, which the tests read and temporarily
 * edit under ApiHost.Sync. Each test signs in, opens Health or My Health, and then either runs
 * view-model commands on the UI thread or taps labels found in the rendered screen. Tests that
 * change the data restore it in finally blocks, because every test class shares one app and one
 * API. A record page is checked by counting the list that its view model exposes, and then going
 * back to check which tab and member stay selected.
 */
using System.Text.Json.Nodes;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Health;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Health.MyHealth;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Health;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Actions.Views;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.Stubs.Api;
using Microsoft.Maui.Controls;
using Xunit;

namespace Bravovan.Tests;

/// <summary>The Health tab: member selector, timeline, alerts, My Health and its record pages.</summary>
[Collection("app")]
public sealed class HealthTests(AppFixture app)
{
    /// <summary>
    /// Finds the member object in the live API data by MemberId. First throws if no member matches.
    /// Edits to the returned node change what the API answers.
    /// </summary>
    private static JsonNode Member(string id) => ApiHost.Data["Members"]!.AsArray().First(m => m!["MemberId"]?.ToString() == id)!;

    /// <summary>
    /// Picks the MainApplications entry with this id whose AccessTypeId is 3. The disabled-record
    /// test edits that entry in place.
    /// </summary>
    private static JsonNode MyHealthApp(int id) => ApiHost.Data["MainApplications"]!.AsArray()
        .First(a => (int)a!["MainApplicationId"]! == id && (int)a["AccessTypeId"]! == 3)!;

    private HealthPage Page => app.Page<HealthPage>();
    private HealthViewModel Health => app.ViewModel<HealthViewModel>();
    private T View<T>(string name) => (T)Page.FindByName<View>(name).BindingContext;

    /// <summary>Looks at the screen, then taps what shows <paramref name="text"/>.</summary>
    private async Task TapAsync(string text)
    {
        await app.Device.RenderAsync();
        await app.Device.TapAsync(text);
    }

    /// <summary>Taps the tappable view that holds <paramref name="text"/> (not the list row around it).</summary>
    private async Task TapViewAsync(string text)
    {
        // Walks the rendered screen line by line. It finds the first line holding the text, then
        // takes the nearest tappable line above it. The text's own line is left out by Take(at).
        // If the text is absent, at is -1, Take yields nothing and Last throws.
        var lines = (await app.Device.RenderAsync()).Split(Environment.NewLine);
        var at = Array.FindIndex(lines, l => l.Contains(text));
        var tappable = lines.Take(at).Last(l => l.EndsWith("(tap)") || l.Contains("button:"));
        // The id sits between the leading '[' and the first ']'. For "[12] button: Mark as read",
        // trimming and slicing [1..3] gives "12".
        await app.Device.TapAsync(tappable.Trim()[1..tappable.Trim().IndexOf(']')]);
    }

    private async Task OpenHealthAsync(string member)
    {
        await app.SignInAsync(member);
        await app.GoToAsync("//HealthPage");
    }

    private async Task OpenMyHealthAsync(string member, string? dependent = null)
    {
        await OpenHealthAsync(member);
        // A dependent is selected through the command with the matching DependentsList entry,
        // before My Health opens, so the records that follow are that dependent's.
        if (dependent != null)
            await app.Ui(() => Health.MemberSelectedCommand.ExecuteAsync(Health.DependentsList.First(d => d.MemberId == dependent)));
        await TapAsync("My health");
    }

    private async Task OpenOptionAsync(long id)
    {
        // The option is opened by running its command on the UI thread with the item whose Id
        // matches. First throws if the option is not listed for this member.
        var myHealth = View<MyHealthViewModel>("MyHealthView");
        await app.Ui(() => myHealth.HealthOptionsItemCommand.ExecuteAsync(myHealth.MyHealthOptionItems.First(o => o.Id == id)));
    }

    /// <summary>
    /// Each eventsByDay entry is the number of timeline events in one day group, in display order.
    /// An empty array means no groups and the "Empty" state.
    /// </summary>
    [Theory]
    [InlineData("100100", 3, new[] { 1, 1, 1, 2 })]
    [InlineData("200200", 0, new[] { 1, 1 })]
    [InlineData("300300", 0, new int[0])]
    public async Task Health_tab_opens_on_the_timeline_grouped_by_day(string member, int members, int[] eventsByDay)
    {
        await OpenHealthAsync(member);

        Assert.True(Health.IsTimelineViewSelected);
        Assert.Equal(members, Health.DependentsList.Count);
        // The member selector shows only when there is more than one dependent. The case with 3
        // dependents shows it, and the cases with 0 hide it.
        Assert.Equal(members > 1, Health.IsHealthMembersViewVisible);
        var timeline = View<TimelineViewModel>("TimelineView");
        Assert.Equal(eventsByDay, timeline.HealthTimeLineGroup.Select(g => g.HealthTimeLines.Count));
        Assert.Equal(eventsByDay.Length == 0 ? "Empty" : "Success", timeline.CurrentState);
    }

    [Fact]
    public async Task Selecting_a_child_shows_their_records_and_an_adult_dependent_stays_private()
    {
        await OpenHealthAsync("100100");

        await TapAsync("Mateo");
        Assert.Equal("100101", Health.SelectedMemberId);
        Assert.Equal("Well-child visit", View<TimelineViewModel>("TimelineView").HealthTimeLineGroup.Single().HealthTimeLines.Single().PlaceDescription);

        // Selecting the adult dependent raises an age notice. After OK, the earlier child stays
        // selected and marked.
        await TapAsync("Luis");
        Assert.Contains("exceeded the age of 21", await app.Device.RenderAsync());
        await TapAsync("OK");
        Assert.Equal("100101", Health.SelectedMemberId);
        Assert.True(Health.DependentsList.Single(d => d.MemberId == "100101").IsSelected);
    }

    [Theory]
    [InlineData(true, 1)]
    [InlineData(false, 2)]
    public async Task An_alert_is_marked_as_read_or_the_failure_is_shown(bool alertStillThere, int alertsAfter)
    {
        // The first alert is kept as a node, so the finally block can restore it even when the
        // test removes it.
        var alerts = Member("100100")["_Alerts"]!.AsArray();
        var mammogram = alerts[0]!;
        try
        {
            await OpenHealthAsync("100100");
            await TapAsync("Alerts");
            var viewModel = View<AlertsViewModel>("AlertsView");
            Assert.Equal(["Your mammogram is due", "Flu vaccine"], viewModel.AlertItems.Select(a => a.Title)); // the A1C alert is past its valid days

            await TapViewAsync("Your mammogram is due");
            // Removing the alert after its sheet has opened but before "Mark as read" makes the
            // API's read call fail for an item the app still shows.
            if (!alertStillThere)
                lock (ApiHost.Sync) alerts.Remove(mammogram);
            await TapViewAsync("Mark as read");

            // With the alert still present, the read removes it from the list: 2 becomes 1. When
            // the call fails, both alerts stay.
            Assert.Equal(alertsAfter, viewModel.AlertItems.Count);
            if (alertStillThere)
            {
                // The API records the reader in _ReadBy. "501" is expected as its first entry.
                Assert.Equal("501", mammogram["_ReadBy"]![0]!.ToString());
                Assert.True(Health.IsAlertsViewSelected); // the sheet closed over the page, which stays as it was
            }
            else
            {
                Assert.Contains("We couldn't complete your request. Please try again later.", await app.Device.RenderAsync());
                await TapAsync("1"); // closes the notification before it closes whatever is on top
            }
        }
        finally
        {
            // Clears _ReadBy and puts the alert back at index 0 if it was removed, so later tests
            // see the original order.
            lock (ApiHost.Sync)
            {
                (mammogram as JsonObject)!.Remove("_ReadBy");
                if (!alerts.Contains(mammogram)) alerts.Insert(0, mammogram);
            }
        }
    }

    [Fact]
    public async Task MyHealth_lists_the_records_with_preauthorization_and_referral_counts()
    {
        await OpenMyHealthAsync("100100");

        var options = View<MyHealthViewModel>("MyHealthView").MyHealthOptionItems;
        // Both the order of the ids and the ids themselves are checked. Options 11 and 16 carry a
        // count of 2 as their notification badge.
        Assert.Equal([15L, 11, 16, 17, 18, 19, 20, 21, 22, 23, 24], options.Select(o => o.Id));
        Assert.Equal(2, options.Single(o => o.Id == 11).Notification);
        Assert.Equal(2, options.Single(o => o.Id == 16).Notification);
    }

    [Theory]
    [InlineData(null, 11, 2)]
    [InlineData(null, 16, 2)]
    [InlineData(null, 17, 1)]
    [InlineData(null, 18, 1)]
    [InlineData(null, 19, 3)]
    [InlineData(null, 20, 2)]
    [InlineData(null, 21, 1)]
    [InlineData(null, 22, 1)] // the older study is outside the months of history
    [InlineData(null, 23, 2)]
    [InlineData(null, 24, 1)]
    [InlineData("100101", 19, 1)]
    public async Task Each_record_page_shows_the_selected_member_records(string? dependent, long option, int records)
    {
        await OpenMyHealthAsync("100100", dependent);
        await OpenOptionAsync(option);

        var page = app.Host.CurrentPage;
        // Each record page keeps its items in a differently named list, so the switch maps the
        // view model to the list to count. An unknown page throws with its type name, so the
        // failure names the page.
        int count = page.BindingContext switch
        {
            PreAuthorizationsViewModel v => v.PreAuthorizations.Count,
            ConsultationsAndReferralsViewModel v => v.ConsultationsAndReferrals.Count,
            EmergencyRoomVisitsViewModel v => v.EmergencyRoomVisits.Count,
            HospitalAdmissionsViewModel v => v.HospitalAdmissions.Count,
            MedicationListViewModel v => v.Medications.Count,
            MedicalVisitsViewModel v => v.MedicalVisits.Count,
            MedicalEquipmentViewModel v => v.MedicalEquipment.Count,
            RadiologyImagingsViewModel v => v.RadiologyImagings.Count,
            LaboratoryResultsViewModel v => v.LabResultCategoriesGroup.Count,
            AmbulatoryProceduresViewModel v => v.OtherAmbulatoryProcedures.Count,
            var other => throw new InvalidOperationException(other?.GetType().Name),
        };
        Assert.Equal(records, count);
        // CurrentState lives on the shared ViewModelBase, so the binding context is cast to it.
        Assert.Equal(records == 0 ? "Empty" : "Success", ((SolroVo.Mobile.Maui.Source.App.ViewModels.Base.ViewModelBase)page.BindingContext).CurrentState);

        // Going back must land on My Health with the same member, whether the owner or the chosen
        // dependent.
        await app.Device.BackAsync();
        Assert.True(Health.IsMyHealthViewSelected);
        Assert.Equal(dependent ?? "100100", Health.SelectedMemberId);
    }

    [Fact]
    public async Task Radiology_loads_its_next_page_when_more_studies_than_a_page()
    {
        // Adds ten studies dated 1 to 10 days ago. Together with the one study already within the
        // history window, that makes 11. The first load shows 10, and the next page must bring the
        // eleventh.
        var radiology = Member("100100")["_Radiology"]!.AsArray();
        lock (ApiHost.Sync)
            foreach (var i in Enumerable.Range(1, 10))
                radiology.Add(new JsonObject { ["RadiologyDate"] = DateTime.Today.AddDays(-i).ToString("s"), ["Procedue"] = "Study " + i, ["RequestingPhysician"] = "Jorge Peña", ["Provider"] = "Imágenes del Norte", ["Result"] = "Normal" });
        try
        {
            await OpenMyHealthAsync("100100");
            await OpenOptionAsync(22);
            var page = app.ViewModel<RadiologyImagingsViewModel>();
            Assert.Equal(10, page.RadiologyImagings.Count);

            await app.Ui(() => page.LoadMoreItemsCommand.ExecuteAsync(null));
            // Distinct catches a next page that repeats studies already shown, since a plain count
            // would still reach 11 that way.
            Assert.Equal(11, page.RadiologyImagings.Select(r => r.Procedue).Distinct().Count());
        }
        finally
        {
            // The added studies are removed by the Provider value they all share, leaving the
            // original studies.
            lock (ApiHost.Sync) radiology.RemoveAll(r => (string?)r!["Provider"] == "Imágenes del Norte");
        }
    }

    [Fact]
    public async Task Preauthorizations_show_their_status_from_the_api_codes()
    {
        await OpenMyHealthAsync("100100");
        await OpenOptionAsync(11);

        var preauthorizations = app.ViewModel<PreAuthorizationsViewModel>().PreAuthorizations;
        // The status enum comes from the API's codes, in list order: pending first, then approved.
        Assert.Equal([AppEnums.PreauthorizationStatus.PEND, AppEnums.PreauthorizationStatus.APP], preauthorizations.Select(p => p.Status));
        Assert.Contains("Chest pain, unspecified", preauthorizations[1].CodeDiagnosis.Select(d => d.CodeDescription));
    }

    [Fact]
    public async Task Care_summary_and_a_referral_open_in_the_pdf_page()
    {
        await OpenMyHealthAsync("100100");
        await OpenOptionAsync(15);
        Assert.Equal("care-summary-100100.pdf", app.Page<PdfDocumentViewer>().FileName);

        await app.Device.BackAsync();
        await OpenOptionAsync(16);
        var referrals = app.ViewModel<ConsultationsAndReferralsViewModel>();
        // The referral's action list holds exactly one action. Its command is cast to
        // IAsyncRelayCommand so the download can be awaited, and the app is then settled before
        // the page is checked.
        var download = referrals.GetItemActionList(referrals.ConsultationsAndReferrals[0]).Single();
        await ((CommunityToolkit.Mvvm.Input.IAsyncRelayCommand)download.Command).ExecuteAsync(download.ObjectParameter);
        await app.Host.SettleAsync();
        Assert.Equal("referral-100100.pdf", app.Page<PdfDocumentViewer>().FileName);
    }

    [Fact]
    public async Task A_lab_category_opens_its_recent_results()
    {
        await OpenMyHealthAsync("100100");
        await OpenOptionAsync(23);

        var categories = app.ViewModel<LaboratoryResultsViewModel>();
        // The category is chosen by its AltCodePanel value. Its detail should hold a single result
        // set with two tests, the second flagged abnormal.
        await app.Ui(() => categories.NavigateToLabResultsDetailCommand.ExecuteAsync(categories.LabResultCategoriesGroup.First(c => c.AltCodePanel == "80061")));

        var detail = app.ViewModel<LaboratoryResultsDetailViewModel>().LabResultDetailCv.Single(); // the older test is outside the months of history
        Assert.Equal(["Cholesterol", "Ldl"], detail.LabResultStudiesTest.Select(s => s.ObxTestName));
        Assert.True(detail.LabResultStudiesTest[1].IsAbnormal());
    }

    [Fact]
    public async Task A_disabled_record_shows_its_reason_and_a_failed_care_summary_its_error()
    {
        // Both entries are edited in place and restored in finally by removing the keys added
        // here.
        var lab = (JsonObject)MyHealthApp(23);
        var careSummary = (JsonObject)MyHealthApp(15);
        try
        {
            lock (ApiHost.Sync)
            {
                lab["IsEnabled"] = false;
                lab["ReasonDisabledMessage"] = "Lab results are not available now";
            }
            await OpenMyHealthAsync("100100");
            await OpenOptionAsync(23);
            Assert.Contains("Lab results are not available now", await app.Device.RenderAsync());
            // "Try again" on the disabled notice leaves the user on the Health page.
            await TapAsync("Try again");
            Assert.IsType<HealthPage>(app.Host.CurrentPage);

            lock (ApiHost.Sync) careSummary["IsEnabled"] = false; // the API now refuses the feature
            var myHealth = View<MyHealthViewModel>("MyHealthView");
            // Started without awaiting, because the command waits on the error dialog. The loop
            // settles the app up to 10 times until the message appears. The dialog is then
            // answered and only then is the command awaited.
            var running = app.Host.UiAsync(() => myHealth.HealthOptionsItemCommand.ExecuteAsync(myHealth.MyHealthOptionItems.First(o => o.Id == 15)));
            for (var i = 0; i < 10 && !(await app.Device.RenderAsync()).Contains("The document isn't available right now. Please try again later."); i++)
                await app.Host.SettleAsync();
            Assert.Contains("The document isn't available right now. Please try again later.", await app.Device.RenderAsync());
            await TapAsync("OK");
            await running;
            Assert.IsType<HealthPage>(app.Host.CurrentPage);
        }
        finally
        {
            lock (ApiHost.Sync)
            {
                lab.Remove("IsEnabled");
                lab.Remove("ReasonDisabledMessage");
                careSummary.Remove("IsEnabled");
            }
        }
    }
}
