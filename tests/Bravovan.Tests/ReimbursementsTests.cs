/*
 * Exercises the reimbursements list, its filter and help, a request's detail, and city validation
 * for a new address. The list tests sign in one member and switch between the members of that
 * account with SelectAsync, which reloads the list for the chosen member. Tests that add entries
 * to a member's stub reimbursements do so under ApiHost.Sync and remove them in finally, so later
 * tests see the original data. Expected messages come from the app's own resources through Text,
 * so they follow the resource text and need no copies of it.
 */
using System.Text.Json.Nodes;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Reimbursements;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Common;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.Stubs.Api;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using Xunit;

namespace Bravovan.Tests;

/// <summary>Reimbursements: the list (history window, year groups, paging), its filter and help, and a detail's
/// provider and address (creating one and opening its files: PickerTests).</summary>
[Collection("app")]
public sealed class ReimbursementsTests(AppFixture app)
{
    /// <summary>
    /// ??= stores a new empty array on the member when it has none, so callers can always Add to
    /// the result.
    /// </summary>
    private static JsonArray Reimbursements(string memberId)
    {
        var member = ApiHost.Data["Members"]!.AsArray().First(m => m!["MemberId"]!.ToString() == memberId)!;
        return (JsonArray)(member["_Reimbursements"] ??= new JsonArray());
    }

    /// <summary>
    /// Reads a static property of the AppResources class found in the app assembly through
    /// AuthPageViewModel. The binding flags include NonPublic, so an internal property is found
    /// too. A key that does not exist fails with an exception.
    /// </summary>
    private static string Text(string key) => (string)typeof(AuthPageViewModel).Assembly
        .GetType("Bravovan.SolroVo.Mobile.Maui.Source.Common.TextResources.AppResources")!
        .GetProperty(key, System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public)!.GetValue(null)!;

    private async Task<ReimbursementsViewModel> OpenListAsync()
    {
        await app.SignInAsync("100100");
        await app.GoToAsync(RouteConstants.Reimbursements);
        return app.ViewModel<ReimbursementsViewModel>();
    }

    /// <summary>
    /// Single throws if the id is not in MembersList. The selected member is returned for later
    /// use.
    /// </summary>
    private async Task<Dependent> SelectAsync(ReimbursementsViewModel list, string memberId)
    {
        var member = list.MembersList.Single(m => m.MemberId == memberId);
        await app.Ui(() => list.SelectedDependentCommand.ExecuteAsync(member));
        return member;
    }

    [Fact]
    public async Task List_shows_the_last_year_of_requests_grouped_by_year_newest_first()
    {
        var list = await OpenListAsync();

        // Ana has requests 45 and 500 days old: the last is outside the 12-month window.
        Assert.Equal([1], list.ReimbursementsFull.Select(r => r.Id).Order());
        // There must be one group per distinct year among the loaded requests, with the newest
        // year first.
        Assert.Equal(list.ReimbursementsFull.Select(r => r.ApplicationDate.Year).Distinct().OrderDescending(),
            list.ReimbursementsCollection.Select(g => g.ReimbursementDate.Year));
        // The last item of each year group hides its separator.
        Assert.All(list.ReimbursementsCollection, g => Assert.False(g.Items.Last().ShowSeparator));
        Assert.Equal("Medical service", list.ReimbursementsFull.Single(r => r.Id == 1).ServiceTypeTextResource);
        Assert.Equal("Success", list.CurrentState);
        Assert.True(list.IsVisibleButton);
    }

    [Fact]
    public async Task List_pages_a_member_with_more_requests_than_a_page_and_shows_empty_for_none()
    {
        // Twelve requests, ids 900 to 911, dated 1 to 12 days ago, are added so all of them fall
        // inside the 12-month window.
        lock (ApiHost.Sync)
            foreach (var i in Enumerable.Range(0, 12))
                Reimbursements("100101").Add(new JsonObject { ["Id"] = 900 + i, ["MemberId"] = "100101", ["ApplicationDate"] = DateTime.Today.AddDays(-i - 1).ToString("s"), ["ServiceTypeId"] = 3, ["ProviderName"] = "Dental " + i, ["Files"] = new JsonArray() });
        try
        {
            var list = await OpenListAsync();
            await SelectAsync(list, "100101");
            // Only the first page is loaded, which holds 10 requests, while TotalItems already
            // counts all of them.
            Assert.Equal(10, list.ReimbursementsFull.Count);
            Assert.Equal(13, list.TotalItems); // with Mateo's own request 2

            // Loading more brings in the rest. That is 13 in all: the 12 added plus the existing
            // id 2.
            await app.Ui(() => list.LoadMoreItemsCommand.ExecuteAsync(null));
            Assert.Equal([2, .. Enumerable.Range(900, 12)], list.ReimbursementsFull.Select(r => r.Id).Order());

            // A member with no requests gives an empty collection and state "Empty", and the
            // button is hidden.
            await SelectAsync(list, "100102");
            Assert.Empty(list.ReimbursementsCollection);
            Assert.Equal("Empty", list.CurrentState);
            Assert.False(list.IsVisibleButton);
        }
        finally
        {
            // Only the entries added here, with ids of 900 and above, are removed.
            lock (ApiHost.Sync) Reimbursements("100101").RemoveAll(r => (int)r!["Id"]! >= 900);
        }
    }

    [Fact]
    public async Task A_failed_list_call_opens_the_service_error_page()
    {
        lock (ApiHost.Sync) Reimbursements("100102").Add(5); // an entry the API can't read: it answers 500
        try
        {
            var list = await OpenListAsync();
            await SelectAsync(list, "100102");
            // The failed call lands on ServiceErrorPage and leaves the list empty.
            Assert.IsType<ServiceErrorPage>(app.Host.CurrentPage);
            Assert.Empty(list.ReimbursementsFull);
        }
        finally
        {
            lock (ApiHost.Sync) Reimbursements("100102").Clear();
        }
    }

    [Fact]
    public async Task Filter_checks_its_dates_and_narrows_the_list_by_dates_and_type()
    {
        var list = await OpenListAsync();
        await app.Ui(() => list.FilterBtnTappedCommand.ExecuteAsync(null));
        var filter = app.ViewModel<ReimbursementsFilterViewModel>();
        // The filter's categories are listed in this fixed order.
        Assert.Equal(["Medical service", "Dental", "Medical equipment", "Pharmacy", "Others"], filter.Categories.Select(c => c.NameCategory));

        // A "from" date of today with a "to" date of yesterday shows the invalid-previous-date
        // message and disables the filter button.
        await PickDateAsync(0, DateTime.Today);
        await PickDateAsync(1, DateTime.Today.AddDays(-1));
        Assert.True(filter.IsErrorDatesVisible);
        Assert.Equal(Text("Reimbursement_FilterDate_InvalidPreviousDate"), filter.ErrorMessageInvalidDate);
        Assert.False(filter.IsFilterButtonEnabled);

        // Clearing the "to" date and rechecking switches to the other message, without a tap.
        filter.ToDateSelected = null;
        filter.EnableFilterButton();
        Assert.Equal(Text("CancelPolicy_CancelationDate_InvalidMessage"), filter.ErrorMessageInvalidDate);

        // A 600-day range with only Pharmacy picked narrows the list to request 3. The dates lie
        // outside the list's own 12-month window, yet the request still shows.
        await PickDateAsync(0, DateTime.Today.AddDays(-600));
        await PickDateAsync(1, DateTime.Today);
        await app.Device.TapAsync("Pharmacy");
        Assert.True(filter.IsFilterButtonEnabled);
        await app.Ui(() => filter.SearchCommand.ExecuteAsync(null));

        // Searching returns to the list page.
        Assert.IsType<ReimbursementsViewModel>(app.Host.CurrentPage.BindingContext);
        Assert.Equal([3], list.ReimbursementsFull.Select(r => r.Id));

        await SelectAsync(list, "100100"); // the plain list again: its own reply, not the filter's
        Assert.Equal([1], list.ReimbursementsFull.Select(r => r.Id));
    }

    /// <summary>Picks a date in the page's date picker of that order (0 the first), as a member does.</summary>
    private async Task PickDateAsync(int order, DateTime date)
    {
        // Finds the nth rendered line containing "] date:" and takes the text between its first
        // character and the first ']' as the control to type into. For example, "[x] date: …"
        // gives "x". The date is typed as MM/dd/yyyy in the invariant culture, so the text does
        // not change with the machine's culture.
        var line = (await app.Device.RenderAsync()).Split(Environment.NewLine).Where(l => l.Contains("] date:")).ElementAt(order).Trim();
        await app.Device.TypeAsync(line[1..line.IndexOf(']')], date.ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture));
    }

    [Fact]
    public async Task Help_opens_from_the_list_and_closes_back_to_it()
    {
        var list = await OpenListAsync();
        await app.Ui(() => list.GoToReimbursementHelpCommand.ExecuteAsync(null));
        var help = app.ViewModel<ReimbursementsHelpViewModel>();

        // CloseCommand runs synchronously, so it is wrapped to give Ui a completed Task.
        await app.Ui(() => { help.CloseCommand.Execute(null); return Task.CompletedTask; });
        // The same list instance is current again, so closing returned to it and did not open a
        // new list.
        Assert.Same(list, app.Host.CurrentPage.BindingContext);
    }

    [Fact]
    public async Task Detail_shows_provider_and_address()
    {
        var list = await OpenListAsync();
        await SelectAsync(list, "100101");
        // Request 2 belongs to the second member, so that member is selected before the detail is
        // opened.
        await app.Ui(() => list.GoToDetailReimbursementCommand.ExecuteAsync(list.ReimbursementsFull.Single(r => r.Id == 2)));
        var detail = app.ViewModel<ReimbursementDetailViewModel>();

        Assert.Equal("Óptica Plaza", detail.ProviderName);
        Assert.Equal("(787) 555-0191", detail.OfficeNumber);
        Assert.True(detail.IsVisibleNewPostalAddress);
        // The second postal line joins city, state and zip, followed by a period.
        Assert.Equal("San Juan, PR, 00902.", detail.PostalAddressTwo);
    }

    [Theory]
    [InlineData("", "Reimbursement_Request_Member_City_Validate")]
    [InlineData("San Juan 2", "Reimbursement_Request_Member_City_Validate_Format")]
    public void New_address_needs_a_city_of_letters(string city, string messageKey)
    {
        // The view model is resolved straight from the container, with no sign-in or navigation,
        // which is why this test is synchronous. Rows: an empty city gets the required message,
        // and a city with digits gets the format message.
        var member = app.Host.Services.GetRequiredService<ReimbursementMemberInformationViewModel>();
        member.CityValue = city;
        member.ValidateForm(member.CityFieldId);
        Assert.True(member.IsVisibleCityAlert);
        Assert.Equal(Text(messageKey), member.AlertCityValue);
    }
}
