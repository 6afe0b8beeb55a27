/*
 * Walks the profile-photo, dependent, reimbursement and home-banner flows by rendered text and
 * taps. Essentials.PickPrompt answers each picker with a file from the Files folder beside this
 * source. Each test then checks what the API host stored, comparing base64 blobs with the file's
 * bytes, or what the device rendered or opened. Tests that add data copy the members or fields
 * first and put them back in finally, so the shared fixture starts the next test unchanged.
 */
using System.Runtime.CompilerServices;
using System.Text.Json.Nodes;
using Bravovan.Host;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Reimbursements;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.Stubs.Api;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Storage;
using Xunit;

namespace Bravovan.Tests;

/// <summary>The phone's file and photo pickers (a profile picture, a dependent's document and a reimbursement's
/// receipt and photo, picked from the files under Files/ as the device prompt picks them), and the phone's
/// secure storage answering later, as the order of the home banners' update depends on.</summary>
[Collection("app")]
public sealed class PickerTests(AppFixture app)
{
    private static string Text(string key) => (string)typeof(AuthPageViewModel).Assembly
        .GetType("Bravovan.SolroVo.Mobile.Maui.Source.Common.TextResources.AppResources")!
        .GetProperty(key, System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public)!.GetValue(null)!;

    /// <summary>
    /// CallerFilePath fills source with this file's compile-time path, so test files are found
    /// beside the source rather than in the output folder.
    /// </summary>
    private static string TestFile(string name, [CallerFilePath] string source = "") => Path.Combine(Path.GetDirectoryName(source)!, "Files", name);

    /// <summary>
    /// OfType skips any entry that isn't an object, and members are matched on their MemberId
    /// string.
    /// </summary>
    private static JsonObject Member(string id) => ApiHost.Data["Members"]!.AsArray().OfType<JsonObject>().First(m => (string?)m["MemberId"] == id);

    /// <summary>
    /// Blobs are keyed as 'container/name', with the name node written through its ToString. For
    /// example, a name 'x.pdf' in reimbursements gives 'reimbursements/x.pdf'.
    /// </summary>
    private static string Blob(string container, JsonNode? name) => (string)ApiHost.Data["_Blobs"]![$"{container}/{name}"]!;

    /// <summary>The number of the first thing to act on that the screen prints after the line showing <paramref name="label"/>.</summary>
    private async Task<string> After(string label, int skip = 0)
    {
        // Skips to the first line holding label, then keeps only the following lines that start
        // with '['. The skip argument picks among them, so skip 1 takes the second.
        var line = (await app.Device.RenderAsync()).Split(Environment.NewLine).SkipWhile(l => !l.Contains(label)).Skip(1)
            .Where(l => l.TrimStart().StartsWith('[')).ElementAt(skip).Trim();
        // Returns the text between the leading '[' and the first ']'. For example, '[12] Save'
        // gives '12', which TapAsync and TypeAsync accept as a target.
        return line[1..line.IndexOf(']')];
    }

    /// <summary>Taps the page's attach area, then the sheet's option; the picker is answered with the test file.</summary>
    private async Task AttachAsync(string option, string file)
    {
        // The prompt is set before the taps because tapping the sheet's option is what asks the
        // picker. Every kind of picker gets the same file.
        Essentials.PickPrompt = _ => Task.FromResult<string?>(TestFile(file));
        await app.Device.TapAsync(Text("WriteUs_AttachFile_Title"));
        await app.Device.TapAsync(Text(option));
    }

    /// <summary>Ana's Pharmacy (Prescription) request up to its member step: the files attached, then the provider typed.</summary>
    private async Task ToMemberStepAsync(params (string Option, string File)[] files)
    {
        await app.SignInAsync("100100");
        await app.GoToAsync(RouteConstants.Reimbursements);
        await app.Device.TapAsync(Text("Reimbursement_Reimbursement_CreateReimbursement"));
        // Picks the category and then its subtype, each followed by Continue.
        foreach (var choice in new[] { "Pharmacy", "Prescription" })
        {
            await app.Device.TapAsync(choice);
            await app.Device.TapAsync(Text("Reimbursement_Request_ContinueButton"));
        }
        // Files are attached in the given order, which the reimbursement test expects to find
        // again in the stored Files array.
        foreach (var (option, file) in files)
            await AttachAsync(option, file);
        await app.Device.TapAsync(Text("Reimbursement_Request_ContinueButton"));
        // Each placeholder key is built from the field name, so a missing resource key fails
        // inside Text.
        foreach (var (field, value) in new[] { ("Fullname", "Farmacia Central"), ("Speciality", "Farmacia"), ("OfficeNumber", "7875550199"), ("PhysicalAddress", "1 Calle Sol, Ponce") })
            await app.Device.TypeAsync(Text($"Reimbursement_Detail_Provider_{field}_PlaceHolder"), value);
        await app.Device.TapAsync(Text("Reimbursement_Request_ContinueButton"));
    }

    /// <summary>Waits for the notification on top to close itself.</summary>
    private async Task NotificationGoneAsync()
    {
        // Settles at most 30 times and stops as soon as no popup is on top. It returns without
        // failing if the popup is still there.
        for (var i = 0; i < 30 && Popups.Top() != null; i++) await app.Host.SettleAsync();
    }

    [Fact]
    public async Task A_photo_taken_for_the_profile_is_saved_and_shows_on_home()
    {
        try
        {
            await app.SignInAsync("100100");
            // The first bracketed item after the member's name is what opens the menu holding
            // Manage profile.
            await app.Device.TapAsync(await After("Ana"));
            await app.Device.TapAsync(Text("Menu_Menu_ManageProfile"));
            // Only the camera prompt is answered, and any other picker gets null.
            Essentials.PickPrompt = picker => Task.FromResult<string?>(picker == "camera" ? TestFile("photo.png") : null);
            await app.Device.TapAsync(Text("Menu_ManageProfilePicture_TakePicture"));
            await app.Device.TapAsync(Text("EditProfilePicture_Photo_Save"));

            // The stored photo must be the base64 of the exact file bytes.
            lock (ApiHost.Sync) Assert.Equal(Convert.ToBase64String(File.ReadAllBytes(TestFile("photo.png"))), (string?)Member("100100")["_Photo"]);
            Assert.IsType<StreamImageSource>(app.ViewModel<HomeViewModel>().MemberAvatarImageSource);
        }
        finally
        {
            // Removing _Photo returns the member to having no picture for later tests.
            lock (ApiHost.Sync) Member("100100").Remove("_Photo");
        }
    }

    [Fact]
    public async Task A_dependent_is_requested_with_a_document_from_the_files()
    {
        // The members array is copied before the request, so the added dependent is dropped in
        // finally.
        var members = ApiHost.Data["Members"]!.DeepClone();
        try
        {
            await app.SignInAsync("100100");
            await app.GoToAsync("//MyPlan");
            await app.Device.TapAsync(Text("MyPlan_MyPlan_Dependents"));
            await app.Device.TapAsync(Text("Dependents_Add"));
            await app.Device.TypeAsync(await After(Text("AddDependents_FormLabelNameText")), "Sofia Rivera");
            await app.Device.TypeAsync(await After(Text("AddDependents_RelationshipLabelText")), "Child");
            // Select pairs each value with its index, so After's skip chooses the first, second
            // and third field after the date label in turn.
            foreach (var (part, value) in new[] { "March", "3", "2019" }.Select((v, i) => (i, v)))
                await app.Device.TypeAsync(await After(Text("Invite_Form_DateOfBirth"), part), value);
            await app.Device.TapAsync("Female");
            await app.Device.TypeAsync(Text("AddDependents_SecuritySocialNumberPlaceholderText"), "123-45-6789");
            await AttachAsync("WriteUs_AttachFile_DocumentOption", "receipt.pdf");
            await app.Device.TapAsync(Text("AddDependents_RequestAddition"));
            await app.Device.TapAsync(Text("AddDependents_ConfirmModal_Yes"));

            Assert.Contains(Text("AddDependents_RequestAdditionSuccessText"), await app.Device.RenderAsync());
            lock (ApiHost.Sync)
            {
                var added = ApiHost.Data["Members"]!.AsArray().OfType<JsonObject>().Single(m => (string?)m["FirstName"] == "Sofia");
                // The dependent must have exactly one file name, and that name must key a blob
                // equal to the document's bytes.
                Assert.Equal(Convert.ToBase64String(File.ReadAllBytes(TestFile("receipt.pdf"))), Blob("dependents", Assert.Single(added["_Files"]!.AsArray())));
            }
        }
        finally
        {
            lock (ApiHost.Sync) ApiHost.Data["Members"] = members;
        }
    }

    [Fact]
    public async Task A_reimbursement_is_sent_with_a_receipt_and_a_photo_and_its_detail_opens_the_receipt()
    {
        var members = ApiHost.Data["Members"]!.DeepClone();
        try
        {
            await ToMemberStepAsync(("WriteUs_AttachFile_DocumentOption", "receipt.pdf"), ("WriteUs_AttachFile_PhotoOption", "photo.png"));
            Assert.Contains("Address on file", await app.Device.RenderAsync());
            await app.Device.TapAsync("Another address"); // the member step's second tab, whose form checks each field
            // Continue stays disabled while the other-address form is empty.
            Assert.Contains($"button: {Text("Reimbursement_Request_ContinueButton")} (disabled)", await app.Device.RenderAsync());
            // A digit in the city makes the form show its letters-only error.
            await app.Device.TypeAsync(await After("City"), "Ponce1");
            Assert.Contains("Enter a valid city, using letters only.", await app.Device.RenderAsync());
            await app.Device.TapAsync("Address on file"); // the tab shown decides Continue, not the other tab's form
            await app.Device.TapAsync(Text("Reimbursement_Request_ContinueButton"));
            // Continue on the file-address tab opens the attestation popup, whose name the render
            // prints in parentheses.
            Assert.Contains("(AttestationPopUp)", await app.Device.RenderAsync());
            await app.Device.TapAsync(Text("Reimbursement_Request_Member_Attestation_Cancel"));
            await app.Device.TapAsync("Another address");
            foreach (var (field, value) in new[] { ("Postal address", "1 Calle Luna"), ("City", "Ponce"), ("State", "PR"), ("ZipCode", "00716") })
                await app.Device.TypeAsync(await After(field), value);
            await app.Device.TapAsync(await After("Email", 1)); // the attestation's checkbox
            await app.Device.TapAsync(Text("Reimbursement_Request_Member_Attestation_Acept"));
            await app.Device.TapAsync(Text("Reimbursement_Request_ContinueButton"));

            lock (ApiHost.Sync)
            {
                // The newest reimbursement must carry the city typed into the other-address form.
                Assert.Equal("Ponce", (string?)Member("100100")["_Reimbursements"]!.AsArray().Last()!["City"]);
                var files = Member("100100")["_Reimbursements"]!.AsArray().Last()!["Files"]!.AsArray();
                // The stored files keep the attach order, document first and photo second.
                Assert.Equal(["receipt.pdf", "photo.png"], files.Select(f => (string?)f!["FileName"]));
                Assert.Equal(Convert.ToBase64String(File.ReadAllBytes(TestFile("receipt.pdf"))), Blob("reimbursements", files[0]!["BlobName"]));
            }
            // Waits for the top notification to close, so that the following taps reach the list
            // beneath it.
            await NotificationGoneAsync();
            await app.Device.TapAsync("Pharmacy");
            await app.Device.TapAsync("receipt.pdf");
            // Tapping a receipt must ask the device to open its copy in the cache folder.
            Assert.Contains($"open file {Path.Combine(FileSystem.CacheDirectory, "receipt.pdf")}", Essentials.Opened);
        }
        finally
        {
            lock (ApiHost.Sync) ApiHost.Data["Members"] = members;
        }
    }

    [Fact]
    public async Task Cancel_on_the_member_step_leaves_the_request_for_the_list()
    {
        await ToMemberStepAsync(("WriteUs_AttachFile_DocumentOption", "receipt.pdf"));

        await app.Device.TapAsync(Text("Reimbursement_Request_CancelButton"));
        // The cancel confirmation is answered with the accept text of the duplicate-card resource.
        await app.Device.TapAsync(Text("MyCard_Request_Duplicate_Card_Question_Accept"));

        Assert.IsType<ReimbursementsViewModel>(app.Host.CurrentPage.BindingContext);
    }

    [Fact]
    public async Task Anas_request_opens_its_receipt_on_the_device()
    {
        await app.SignInAsync("100100");
        await app.GoToAsync(RouteConstants.Reimbursements);
        await app.Device.TapAsync("Medical service");
        // Deleting the cached copy first means the next check proves that tapping wrote the file,
        // rather than an earlier test leaving it there.
        File.Delete(Path.Combine(FileSystem.CacheDirectory, "receipt.pdf"));

        await app.Device.TapAsync("receipt.pdf");

        // A PDF begins with '%PDF', so this checks that real document content was written.
        Assert.StartsWith("%PDF", File.ReadAllText(Path.Combine(FileSystem.CacheDirectory, "receipt.pdf")));
        Assert.Contains($"open file {Path.Combine(FileSystem.CacheDirectory, "receipt.pdf")}", Essentials.Opened);
    }

    [Fact]
    public async Task The_home_banners_update_shows_its_success_message()
    {
        var members = ApiHost.Data["Members"]!.DeepClone();
        try
        {
            await app.SignInAsync("100100");
            // The race and ethnicity banner's button opens the edit popup, whose two fields are
            // then filled.
            await app.Device.TapAsync(Text("RaceAndEthnicity_UpdateNotification_Button"));
            await app.Device.TypeAsync(Text("Menu_EditInformationPopUp_RacePlaceholder"), "White");
            await app.Device.TypeAsync(Text("Menu_EditInformationPopUp_EthnicityPlaceholder"), "Hispanic or Latino");
            await app.Device.TapAsync(Text("Menu_EditInformationPopUp_UpdateButton"));

            Assert.Contains(Text("EditInformation_Toaster_Success"), await app.Device.RenderAsync());
        }
        finally
        {
            lock (ApiHost.Sync) ApiHost.Data["Members"] = members;
        }
    }
}
