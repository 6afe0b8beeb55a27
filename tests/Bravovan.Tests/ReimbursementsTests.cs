using System.Text.Json.Nodes;
using Bravovan.Host;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Reimbursements;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Common;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Reimbursement.CreateReimbursement.ReimbursementAttachFiles;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Navigation;
using FileControl = Bravovan.SolroVo.Mobile.Maui.Source.Common.Controls.File.FileControl;
using Bravovan.Stubs.Api;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Storage;
using Xunit;

namespace Bravovan.Tests;

/// <summary>Reimbursements: the list (history window, year groups, paging), its filter and help, a detail
/// with its attached file, and creating one (type, subtype, files, provider, member and attestation).</summary>
[Collection("app")]
public sealed class ReimbursementsTests(AppFixture app)
{
    private static JsonArray Reimbursements(string memberId)
    {
        var member = ApiHost.Data["Members"]!.AsArray().First(m => m!["MemberId"]!.ToString() == memberId)!;
        return (JsonArray)(member["_Reimbursements"] ??= new JsonArray());
    }

    private static string Text(string key) => (string)typeof(AuthPageViewModel).Assembly
        .GetType("Bravovan.SolroVo.Mobile.Maui.Source.Common.TextResources.AppResources")!
        .GetProperty(key, System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public)!.GetValue(null)!;

    private async Task<ReimbursementsViewModel> OpenListAsync()
    {
        await app.SignInAsync("100100");
        await app.GoToAsync(RouteConstants.Reimbursements);
        return app.ViewModel<ReimbursementsViewModel>();
    }

    private async Task<Dependent> SelectAsync(ReimbursementsViewModel list, string memberId)
    {
        var member = list.MembersList.Single(m => m.MemberId == memberId);
        await list.SelectedDependentCommand.ExecuteAsync(member);
        await app.Host.SettleAsync();
        return member;
    }

    [Fact]
    public async Task List_shows_the_last_year_of_requests_grouped_by_year_newest_first()
    {
        var list = await OpenListAsync();

        // Ana has requests 45 and 500 days old: the last is outside the 12-month window.
        Assert.Equal([1], list.ReimbursementsFull.Select(r => r.Id).Order());
        Assert.Equal(list.ReimbursementsFull.Select(r => r.ApplicationDate.Year).Distinct().OrderDescending(),
            list.ReimbursementsCollection.Select(g => g.ReimbursementDate.Year));
        Assert.All(list.ReimbursementsCollection, g => Assert.False(g.Items.Last().ShowSeparator));
        Assert.Equal("Medical service", list.ReimbursementsFull.Single(r => r.Id == 1).ServiceTypeTextResource);
        Assert.Equal("Success", list.CurrentState);
        Assert.True(list.IsVisibleButton);
    }

    [Fact]
    public async Task List_pages_a_member_with_more_requests_than_a_page_and_shows_empty_for_none()
    {
        lock (ApiHost.Sync)
            foreach (var i in Enumerable.Range(0, 12))
                Reimbursements("100101").Add(new JsonObject { ["Id"] = 900 + i, ["MemberId"] = "100101", ["ApplicationDate"] = DateTime.Today.AddDays(-i - 1).ToString("s"), ["ServiceTypeId"] = 3, ["ProviderName"] = "Dental " + i, ["Files"] = new JsonArray() });
        try
        {
            var list = await OpenListAsync();
            await SelectAsync(list, "100101");
            Assert.Equal(10, list.ReimbursementsFull.Count);
            Assert.Equal(13, list.TotalItems); // with Mateo's own request 2

            await list.LoadMoreItemsCommand.ExecuteAsync(null);
            Assert.Equal([2, .. Enumerable.Range(900, 12)], list.ReimbursementsFull.Select(r => r.Id).Order());

            await SelectAsync(list, "100102");
            Assert.Empty(list.ReimbursementsCollection);
            Assert.Equal("Empty", list.CurrentState);
            Assert.False(list.IsVisibleButton);
        }
        finally
        {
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
        await list.FilterBtnTappedCommand.ExecuteAsync(null);
        await app.Host.SettleAsync();
        var filter = app.ViewModel<ReimbursementsFilterViewModel>();
        Assert.Equal(["Medical service", "Dental", "Medical equipment", "Pharmacy", "Others"], filter.Categories.Select(c => c.NameCategory));

        await PickDateAsync(0, DateTime.Today);
        await PickDateAsync(1, DateTime.Today.AddDays(-1));
        Assert.True(filter.IsErrorDatesVisible);
        Assert.Equal(Text("Reimbursement_FilterDate_InvalidPreviousDate"), filter.ErrorMessageInvalidDate);
        Assert.False(filter.IsFilterButtonEnabled);

        filter.ToDateSelected = null;
        filter.EnableFilterButton();
        Assert.Equal(Text("CancelPolicy_CancelationDate_InvalidMessage"), filter.ErrorMessageInvalidDate);

        await PickDateAsync(0, DateTime.Today.AddDays(-600));
        await PickDateAsync(1, DateTime.Today);
        await app.Device.TapAsync("Pharmacy");
        Assert.True(filter.IsFilterButtonEnabled);
        await filter.SearchCommand.ExecuteAsync(null);
        await app.Host.SettleAsync();

        Assert.IsType<ReimbursementsViewModel>(app.Host.CurrentPage.BindingContext);
        Assert.Equal([3], list.ReimbursementsFull.Select(r => r.Id));

        await SelectAsync(list, "100100"); // the plain list again: its own reply, not the filter's
        Assert.Equal([1], list.ReimbursementsFull.Select(r => r.Id));
    }

    /// <summary>Picks a date in the page's date picker of that order (0 the first), as a member does.</summary>
    private async Task PickDateAsync(int order, DateTime date)
    {
        var line = (await app.Device.RenderAsync()).Split(Environment.NewLine).Where(l => l.Contains("] date:")).ElementAt(order).Trim();
        await app.Device.TypeAsync(line[1..line.IndexOf(']')], date.ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture));
    }

    [Fact]
    public async Task Help_opens_from_the_list_and_closes_back_to_it()
    {
        var list = await OpenListAsync();
        await list.GoToReimbursementHelpCommand.ExecuteAsync(null);
        await app.Host.SettleAsync();
        var help = app.ViewModel<ReimbursementsHelpViewModel>();

        help.CloseCommand.Execute(null);
        await app.Host.SettleAsync();
        Assert.Same(list, app.Host.CurrentPage.BindingContext);
    }

    [Fact]
    public async Task Detail_shows_provider_and_address_and_opens_an_attached_file()
    {
        const string blob = "receipt-test.pdf";
        lock (ApiHost.Sync)
        {
            ((JsonObject)(ApiHost.Data["_Blobs"] ??= new JsonObject()))["reimbursements/" + blob] = Convert.ToBase64String("%PDF-1.4 receipt"u8.ToArray());
            Reimbursements("100101")[0]!["Files"] = new JsonArray(new JsonObject { ["Id"] = 1, ["FileName"] = "receipt.pdf", ["BlobName"] = blob });
        }
        try
        {
            var list = await OpenListAsync();
            await SelectAsync(list, "100101");
            await list.GoToDetailReimbursementCommand.ExecuteAsync(list.ReimbursementsFull.Single(r => r.Id == 2));
            await app.Host.SettleAsync();
            var detail = app.ViewModel<ReimbursementDetailViewModel>();

            Assert.Equal("Óptica Plaza", detail.ProviderName);
            Assert.Equal("(787) 555-0191", detail.OfficeNumber);
            Assert.True(detail.IsVisibleNewPostalAddress);
            Assert.Equal("San Juan, PR, 00902.", detail.PostalAddressTwo);

            await detail.OpenFileCommand.ExecuteAsync(detail.ReimbursementFiles.Single());
            var opened = Path.Combine(FileSystem.CacheDirectory, "receipt.pdf");
            Assert.Contains(Essentials.Opened, o => o.Contains("receipt.pdf"));
            Assert.Equal("%PDF-1.4 receipt", File.ReadAllText(opened));
        }
        finally
        {
            lock (ApiHost.Sync) Reimbursements("100101")[0]!["Files"] = new JsonArray();
        }
    }

    [Fact]
    public async Task Create_walks_type_subtype_files_provider_and_attestation_and_the_new_request_shows_in_the_list()
    {
        var list = await OpenListAsync();
        await list.CreateReimbursementCommand.ExecuteAsync(null);
        await app.Host.SettleAsync();

        var type = app.ViewModel<ReimbursementTypeViewModel>();
        Assert.False(type.IsContinueEnabled);
        type.SelectCategoryCommand.Execute(type.Categories.Single(c => c.NameCategory == "Pharmacy"));
        Assert.True(type.IsContinueEnabled);
        type.ContinueCommand.Execute(null);
        await app.Host.SettleAsync();

        var subtype = app.ViewModel<ReimbursementSubtypeViewModel>();
        Assert.Equal("Pharmacy", subtype.NameCategory);
        subtype.SelectCategoryCommand.Execute(subtype.Subcategories.Single());
        await subtype.ContinueCommand.ExecuteAsync(null);
        await app.Host.SettleAsync();

        var attach = app.ViewModel<ReimbursementAttachFilesViewModel>();
        await attach.ContinueCommand.ExecuteAsync(null);
        Assert.True(attach.IsVisibleErrorFiles);
        var receipt = Path.Combine(app.DataDirectory, "receipt.pdf");
        await File.WriteAllTextAsync(receipt, "%PDF-1.4 pharmacy receipt");
        var files = app.Page<ReimbursementAttachFilesPage>().FindByName<FileControl>("fileControl");
        files.FileList.Add(new FileResult(receipt));
        attach.OnFilesChanged();
        Assert.True(attach.IsContinueEnabled);
        // A picked file can't be read on plain net10.0 (Essentials' reference FileResult), so the step's
        // result goes on as its Continue hands it: the draft with the file's content.
        attach.CreateReimbursement.Files = [new() { FileName = "receipt.pdf", Base64Resource = Convert.ToBase64String(await File.ReadAllBytesAsync(receipt)) }];
        await app.Host.Services.GetRequiredService<INavigationService>().NavigateToAsync(RouteConstants.ReimbursementProviderInformation,
            new Dictionary<string, object> { ["CreateReimbursement"] = attach.CreateReimbursement });
        await app.Host.SettleAsync();

        var provider = app.ViewModel<ReimbursementProviderInformationViewModel>();
        provider.ValidateForm(provider._fullNameFieldId);
        Assert.True(provider.IsVisibleFullNameAlert);
        Assert.Equal(Text("Reimbursement_Request_Provider_Fullname_Validate"), provider.AlertFullNameValue);
        provider.FullNameValue = "Farmacia Central";
        provider.SpecialityValue = "Farmacia";
        provider.OfficeNumberValue = "(787) 555-0199";
        provider.PhysicalAddressValue = "1 Calle Sol, Ponce";
        provider.ValidateForm();
        Assert.True(provider.IsContinueEnabled);
        provider.ContinueCommand.Execute(null);
        await app.Host.SettleAsync();

        var member = app.ViewModel<ReimbursementMemberInformationViewModel>();
        Assert.Equal("PO Box 1001, San Juan, PR 00902", member.PostalAddressUser);
        var submit = member.ContinueCommand.ExecuteAsync(null);
        await app.Host.SettleAsync();
        Assert.Contains(Text("Reimbursement_Request_Member_Attestation_Text_Lob_COM"), app.Device.Render());
        await app.Device.TapAsync(Text("Reimbursement_Request_Member_Attestation_Acept"));
        await submit;
        await app.Host.SettleAsync();

        Assert.Same(list, app.Host.CurrentPage.BindingContext);
        var created = list.ReimbursementsFull.Single(r => r.ProviderName == "Farmacia Central");
        Assert.Equal("Pharmacy", created.ServiceTypeTextResource);
        Assert.Equal("receipt.pdf", Assert.Single(created.Files).FileName);
        lock (ApiHost.Sync) Reimbursements("100100").RemoveAt(Reimbursements("100100").Count - 1);
    }

    [Theory]
    [InlineData("", "Reimbursement_Request_Member_City_Validate")]
    [InlineData("San Juan 2", "Reimbursement_Request_Member_City_Validate_Format")]
    public void New_address_needs_a_city_of_letters(string city, string messageKey)
    {
        var member = app.Host.Services.GetRequiredService<ReimbursementMemberInformationViewModel>();
        member.CityValue = city;
        member.ValidateForm(member.CityFieldId);
        Assert.True(member.IsVisibleCityAlert);
        Assert.Equal(Text(messageKey), member.AlertCityValue);
    }
}
