/*
 * Tests Home, the inbox, connections, the More sheet, the provider directory, the user's own pages
 * and preferences, all on the shared app and API data. Tests drive the app either by running
 * view-model commands on the UI thread or by tapping labels found in the rendered screen. Commands
 * that wait on a dialog are started with OnUiAsync, answered by a tap, and awaited afterwards.
 * Tests that change member data snapshot the "Members" array with DeepClone and put it back in
 * finally. Other changes are undone key by key under ApiHost.Sync.
 */
using System.Text.Json.Nodes;
using Bravovan.Host;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.MyInbox;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Preferences;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.MemberGuest;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.ProviderDirectory.Pages.SelectLob;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Storage;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.TextResource;
using Bravovan.Stubs.Api;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
using Microsoft.Extensions.DependencyInjection;
using Mopups.Services;
using Xunit;

namespace Bravovan.Tests;

/// <summary>Home, notifications, inbox, connections, More menu, provider directory, acquire a plan and the user's own area.</summary>
[Collection("app")]
public sealed class HomeAndUserTests(AppFixture app)
{
    /// <summary>
    /// Finds the member object in the live API data by MemberId. Nodes that are not objects are
    /// skipped, and First throws on an unknown id.
    /// </summary>
    private static JsonObject Member(string id) => ApiHost.Data["Members"]!.AsArray().OfType<JsonObject>().First(m => (string?)m["MemberId"] == id);

    private static JsonArray Notifications(string id) => Member(id)["_Notifications"]!.AsArray();

    /// <summary>Other test classes add notifications (a removed dependent, a reimbursement) to this member's inbox: start from data.json's.</summary>
    private static void FreshInbox(string id)
    {
        // Rereads the data file with ApiHost.Load and deep-clones the member's notifications. A
        // System.Text.Json node can belong to only one parent, so the loaded array cannot be
        // attached without a copy.
        lock (ApiHost.Sync)
            Member(id)["_Notifications"] = ApiHost.Load()["Members"]!.AsArray().OfType<JsonObject>().First(m => (string?)m["MemberId"] == id)["_Notifications"]!.DeepClone();
    }

    private async Task<MyInboxViewModel> OpenInboxAsync(bool readTab = false)
    {
        await app.GoToAsync(RouteConstants.MyInboxPage);
        var inbox = app.ViewModel<MyInboxViewModel>();
        if (readTab)
        {
            // The read messages are on the second tab, which is opened by running that tab item's
            // tap command.
            await app.Ui(() => ((CommunityToolkit.Mvvm.Input.IAsyncRelayCommand)inbox.TabMenuItems[1].OnTapCommand).ExecuteAsync(null));
        }
        return inbox;
    }

    /// <summary>Taps what the screen shows now.</summary>
    private async Task TapAsync(string text)
    {
        // Checking the rendered screen first, ignoring case, makes a missing label fail with the
        // screen's text and not inside the tap.
        Assert.Contains(text, await app.Device.RenderAsync(), StringComparison.OrdinalIgnoreCase);
        await app.Device.TapAsync(text);
    }

    /// <summary>Taps an option of the More sheet, which closes after the tap's animation and then handles the option.</summary>
    private async Task TapMoreOptionAsync(string option)
    {
        await TapAsync(option);
        // Settles up to 20 times while the top popup is still the bottom sheet host, then once
        // more so that the chosen option is handled.
        for (var i = 0; i < 20 && MopupService.Instance.PopupStack.LastOrDefault()?.GetType().Name == "BottomSheetHostPage"; i++)
            await app.Host.SettleAsync();
        await app.Host.SettleAsync(); // the option, handled once the sheet has animated out
    }

    /// <summary>Starts a command on the UI thread that waits on a dialog, answers the dialog by tapping, then waits for the command.</summary>
    private async Task AnswerAsync(Func<Task> command, string answer)
    {
        // OnUiAsync returns the command's task without awaiting it. The dialog can then be
        // answered by a tap, and the task awaited only after that.
        var running = await app.Host.OnUiAsync(command);
        await app.Host.SettleAsync();
        await TapAsync(answer);
        await running;
        await app.Host.SettleAsync();
    }

    [Fact]
    public async Task Home_shows_greeting_name_tiles_and_notifications_and_acts_on_one()
    {
        await app.SignInAsync("100100");
        var home = app.ViewModel<HomeViewModel>();

        Assert.Equal("Ana", home.UserName);
        // Counts the three quick-access tiles that have a title. A null tile or an empty title
        // does not count.
        Assert.Equal(3, new[] { home.QuickAccessItem1, home.QuickAccessItem2, home.QuickAccessItem3 }.Count(t => !string.IsNullOrEmpty(t?.Title)));
        Assert.Contains(home.NotificationItems, n => n.Title == "New invoice");
        Assert.Contains("Good ", await app.Device.RenderAsync());

        // Acting on a message notification navigates to the inbox.
        await app.Ui(() => home.OnSelectAction(home.NotificationItems.First(n => n.Title == "You have a new message")));

        Assert.Contains(RouteConstants.MyInboxPage, app.Route);
    }

    [Fact]
    public async Task A_home_tile_of_an_external_application_opens_its_address()
    {
        await app.SignInAsync("800800");
        // Essentials.Opened records what the app asked the device to open, such as browser
        // addresses. It is cleared first, so the assertion sees only this tap.
        lock (Essentials.Opened) Essentials.Opened.Clear();

        await TapAsync("Purchase a plan");

        lock (Essentials.Opened) Assert.Contains("browser https://plans.healthplan.example/en/", Essentials.Opened);
    }

    [Fact]
    public async Task Inbox_splits_new_and_read_within_its_history_window_and_opens_a_message()
    {
        // Opening a message marks it read in the API data, so the whole Members array is
        // snapshotted and put back afterwards.
        var members = ApiHost.Data["Members"]!.DeepClone();
        try
        {
            FreshInbox("100100");
            await app.SignInAsync("100100");
            var inbox = await OpenInboxAsync();
            // The new tab holds only the unread message within the history window. The read tab
            // shows the read one, and an older letter falls outside the window.
            Assert.Equal(new[] { "Claim processed" }, inbox.Notifications.Select(n => n.Title));

            await app.Ui(() => inbox.OpenNotificationCommand.ExecuteAsync(inbox.Notifications[0]));

            Assert.Contains(RouteConstants.MyInboxDetailPage, app.Route);
            Assert.Equal("Claim processed", app.ViewModel<MyInboxDetailViewModel>().DetailTitle);
            // Opening the message made the API set Read on notification 3.
            lock (ApiHost.Sync) Assert.True((bool)Notifications("100100").First(n => (int)n!["NotificationId"]! == 3)!["Read"]!);

            inbox = await OpenInboxAsync(readTab: true);
            Assert.Contains(inbox.Notifications, n => n.Title == "Welcome to your inbox");
            Assert.DoesNotContain(inbox.Notifications, n => n.Title == "Last year's plan letter");
        }
        finally { lock (ApiHost.Sync) ApiHost.Data["Members"] = members; }
    }

    [Fact]
    public async Task Inbox_pages_and_removes_a_message_after_confirming()
    {
        var members = ApiHost.Data["Members"]!.DeepClone();
        try
        {
            FreshInbox("100100");
            // Adds twelve unread messages, numbered from 100 and dated one day apart. The $$ raw
            // string keeps the JSON braces literal, with {{...}} as the holes. With the one unread
            // message already there, the inbox holds 13: a first page of 10, and one load more for
            // the remaining 3.
            lock (ApiHost.Sync)
                for (var i = 0; i < 12; i++)
                    Notifications("100100").Add(JsonNode.Parse($$"""{ "NotificationId": {{100 + i}}, "_Box": 3, "Title": "Message {{i}}", "Description": "Text", "CreationDate": "{{DateTime.Today.AddDays(-i):s}}", "NotificationType": 5, "Read": false, "Actions": [] }"""));
            await app.SignInAsync("100100");
            var inbox = await OpenInboxAsync();

            Assert.Equal(10, inbox.Notifications.Count);
            Assert.True(inbox.CanLoadMore);
            await app.Ui(() => inbox.LoadMoreCommand.ExecuteAsync(null));
            Assert.Equal(13, inbox.Notifications.Count);
            Assert.False(inbox.CanLoadMore);

            // Removal asks for confirmation, which is answered with "Yes, remove".
            await AnswerAsync(() => inbox.RemoveNotificationCommand.ExecuteAsync(inbox.Notifications.First(n => n.Title == "Message 0")), "Yes, remove");

            Assert.DoesNotContain(inbox.Notifications, n => n.Title == "Message 0");
            // "Message 0" was given id 100, so it must also be gone from the API data.
            lock (ApiHost.Sync) Assert.DoesNotContain(Notifications("100100"), n => (int)n!["NotificationId"]! == 100);
        }
        finally { lock (ApiHost.Sync) ApiHost.Data["Members"] = members; }
    }

    [Fact]
    public async Task Member_guest_switches_to_a_connection_and_back_and_an_expired_one_shows_its_message()
    {
        await app.SignInAsync("800800");
        await app.GoToAsync("MemberGuestPopUp");
        var connections = app.ViewModel<MemberGuestPopUpViewModel>();
        Assert.Equal(2, connections.MemberConsumptions.Count);

        var expired = connections.MemberConsumptions.First(m => m.MemberId == "200200");
        var tapped = await app.Host.OnUiAsync(() => connections.MemberItemConnectionTapped(expired));
        await app.Host.SettleAsync();
        await TapAsync("Yes");
        Assert.Contains("Your permission to access this member's information has expired.", await app.Device.RenderAsync());
        await AnswerAsync(() => tapped, "I understand");

        // Switching to an active connection returns to Home, with the stored user now
        // impersonating that member.
        await AnswerAsync(() => connections.MemberItemConnectionTapped(connections.MemberConsumptions.First(m => m.MemberId == "100100")), "Yes");

        Assert.StartsWith("//HomePage", app.Route);
        var user = await app.Host.Services.GetRequiredService<IStorageManager>().GetCurrentUserInformationAsync();
        Assert.True(user.IsImpersonated);
        Assert.Contains(user.FirstName, app.ViewModel<HomeViewModel>().ImpersonateMember);
        Assert.Equal("100100", user.MemberId);

        await app.GoToAsync("MemberGuestPopUp");
        // Running the command with null goes back to the signed-in user's own account, which ends
        // the impersonation.
        await app.Ui(() => app.ViewModel<MemberGuestPopUpViewModel>().MemberItemTappedCommand.ExecuteAsync(null));

        user = await app.Host.Services.GetRequiredService<IStorageManager>().GetCurrentUserInformationAsync();
        Assert.False(user.IsImpersonated);
        Assert.Equal("Laura", user.FirstName);
    }

    [Fact]
    public async Task The_More_tab_opens_the_More_sheet_whose_options_open_in_the_More_tab()
    {
        await app.SignInAsync("100100");

        // Going to the More tab opens the sheet and leaves the route on Home. Only a chosen option
        // moves the route into the More tab.
        await app.GoToAsync("//MenuMorePage");
        Assert.Equal("//HomePage", app.Route);
        await TapMoreOptionAsync("Services");
        Assert.Equal("//MenuMorePage/ServicePage", app.Route);

        // From another tab, an option pops the pages that the More tab holds, then opens.
        await app.GoToAsync("//HomePage");
        await app.GoToAsync("//MenuMorePage");
        await TapMoreOptionAsync("Payments");
        Assert.Equal("//MenuMorePage/PaymentsSummaryPage", app.Route);
    }

    [Fact]
    public async Task Guest_picks_a_line_of_business_for_the_provider_directory()
    {
        await app.GoToAsync("//AuthPage");
        await app.Ui(() => app.ViewModel<AuthPageViewModel>().EnterAsGuestCommand.ExecuteAsync(null));
        lock (Essentials.Opened) Essentials.Opened.Clear();

        await app.GoToAsync("//MenuMorePage");
        await TapMoreOptionAsync("Provider directory");
        // In guest mode, the directory first asks for a line of business in a SelectLobPopUp.
        // After a choice and Continue, a browser address opens.
        Assert.IsType<SelectLobPopUp>(MopupService.Instance.PopupStack.Last());

        await TapAsync("RadioButton");
        await TapAsync("Continue");

        lock (Essentials.Opened) Assert.Contains(Essentials.Opened, o => o.StartsWith("browser http"));
    }

    [Fact]
    public async Task A_disabled_menu_item_shows_why()
    {
        // Entry 8 is disabled with a reason, so choosing it shows that reason. Going back stays on
        // Home, and both keys are removed afterwards.
        var contactUs = ApiHost.Data["MainApplications"]!.AsArray().OfType<JsonObject>().First(a => (int)a["MainApplicationId"]! == 8);
        try
        {
            lock (ApiHost.Sync)
            {
                contactUs["IsEnabled"] = false;
                contactUs["ReasonDisabledMessage"] = "Try later";
            }
            await app.SignInAsync("100100");

            await app.GoToAsync("//MenuMorePage");
            await TapMoreOptionAsync("Contact us");

            Assert.Contains("Try later", await app.Device.RenderAsync());
            await app.Device.BackAsync();
            Assert.Equal("//HomePage", app.Route);
        }
        finally
        {
            lock (ApiHost.Sync)
            {
                contactUs.Remove("IsEnabled");
                contactUs.Remove("ReasonDisabledMessage");
            }
        }
    }

    /// <summary>
    /// A signed-in member sees 8 user options and a guest sees 5.
    /// </summary>
    [Theory]
    [InlineData("100100", 8)]
    [InlineData(null, 5)]
    public async Task User_options_list_what_the_role_may_open(string? memberId, int options)
    {
        if (memberId is null)
        {
            await app.GoToAsync("//AuthPage");
            await app.Ui(() => app.ViewModel<AuthPageViewModel>().EnterAsGuestCommand.ExecuteAsync(null));
        }
        else
        {
            await app.SignInAsync(memberId);
        }

        await app.GoToAsync(RouteConstants.UserOptions);

        Assert.Equal(options, app.ViewModel<UserOptionsViewModel>().MenuOptions.Count);
    }

    [Fact]
    public async Task My_information_shows_race_and_ethnicity_from_the_api()
    {
        await app.SignInAsync("200200");
        await app.GoToAsync(RouteConstants.UserInformation);
        var info = app.ViewModel<UserInformationViewModel>();

        Assert.Equal("José Ortiz", info.FullName);
        Assert.True(info.IsVisibleEthnicityAndRace);
        Assert.False(string.IsNullOrEmpty(info.User.RaceName));
    }

    [Fact]
    public async Task Edit_information_needs_both_race_and_ethnicity_then_saves_them_with_the_phone()
    {
        var members = ApiHost.Data["Members"]!.DeepClone();
        try
        {
            await app.SignInAsync("300300");
            await app.GoToAsync(RouteConstants.UserInformation);
            // Opening the edit popup waits until the popup closes, so the task is kept and awaited
            // after the final submit.
            var editing = await app.Host.OnUiAsync(() => app.ViewModel<UserInformationViewModel>().EditCellphoneCommand.ExecuteAsync(null));
            await app.Host.SettleAsync();
            var popup = Assert.IsType<Bravovan.SolroVo.Mobile.Maui.Source.App.Views.User.EditInformation.EditInformationPopup>(Popups.Top());
            var edit = (EditInformationPopUpViewModel)popup.BindingContext;
            Assert.True(edit.IsVisibleRaceField);

            edit.CellphoneValue = "(787) 555-0999";
            edit.SelectedRace = edit.RaceList[0];
            // With a race but no ethnicity, the submit leaves the button disabled and saves
            // nothing. Adding the ethnicity lets the next submit go through.
            edit.ValidateRace();
            await app.Ui(() => edit.SubmitNewInformationCommand.ExecuteAsync(null));
            Assert.False(edit.IsSubmitButtonEnabled);

            edit.SelectedEthnicity = edit.EthnicityList[0];
            edit.ValidateEthnicity();
            await app.Ui(() => edit.SubmitNewInformationCommand.ExecuteAsync(null));
            await editing;

            Assert.DoesNotContain(popup, Mopups.Services.MopupService.Instance.PopupStack);
            lock (ApiHost.Sync)
            {
                // The API stored the new cellphone and the chosen race's id in _Race.
                Assert.Equal("(787) 555-0999", (string?)Member("300300")["Cellphone"]);
                Assert.Equal((long)edit.RaceList[0].Id, (long)Member("300300")["_Race"]!);
            }
        }
        finally { lock (ApiHost.Sync) ApiHost.Data["Members"] = members; }
    }

    [Fact]
    public async Task The_edit_sheet_closed_with_back_opens_again()
    {
        await app.SignInAsync("100100");
        await app.GoToAsync(RouteConstants.UserInformation);

        // Run twice, so that a sheet closed with back is shown to open again.
        foreach (var _ in new[] { 1, 2 })
        {
            await TapAsync("edit_pencil.png");
            Assert.IsType<Bravovan.SolroVo.Mobile.Maui.Source.App.Views.User.EditInformation.EditInformationPopup>(Popups.Top());
            await app.Device.BackAsync();
            Assert.Null(Popups.Top());
        }
    }

    [Fact]
    public async Task Switched_to_spanish_the_alert_tags_home_notifications_and_connection_names_follow()
    {
        FreshInbox("100100");
        // Signing in first loads Home's notifications in English. After switching, Home must show
        // them in Spanish, along with the alert tags and a connection's name.
        await app.SignInAsync("100100"); // Home's notifications, read in English
        await app.GoToAsync(RouteConstants.MyPreferences);
        await TapAsync("Spanish");
        try
        {
            await app.GoToAsync("//HomePage");
            Assert.Contains("Tiene un mensaje nuevo", await app.Device.RenderAsync());
            await app.GoToAsync("//HealthPage");
            await TapAsync("Alertas");
            Assert.Contains("Prioridad media", await app.Device.RenderAsync());
            await app.GoToAsync("MemberGuestPopUp");
            Assert.Contains("José Ortiz", await app.Device.RenderAsync());
        }
        finally
        {
            await app.GoToAsync(RouteConstants.MyPreferences);
            // Switched back in finally by tapping the English option under its Spanish label, so
            // later tests run in English.
            await TapAsync("Inglés");
        }
    }

    [Fact]
    public async Task Acquire_a_plan_opens_the_plans_site_in_the_members_language()
    {
        await app.SignInAsync("100100");
        await app.GoToAsync(RouteConstants.AcquirePlan);

        // The page's single WebView must load the plans address from configuration in the member's
        // language, English here.
        var web = app.Host.CurrentPage.GetVisualTreeDescendants().OfType<Microsoft.Maui.Controls.WebView>().Single();
        Assert.Equal(Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Configuration.ConfigurationManager.Settings.MedicalPlansUrlEn, ((Microsoft.Maui.Controls.UrlWebViewSource)web.Source).Url);
    }

    [Fact]
    public async Task Preferences_switch_the_language_and_theme_and_security_turns_biometrics_on_at_the_reader()
    {
        await app.SignInAsync("100100");
        await app.GoToAsync(RouteConstants.MyPreferences);
        var preferences = app.ViewModel<MyPreferenceViewModel>();
        var text = app.Host.Services.GetRequiredService<ITextResourceManager>();

        // Each toggle is set before its command runs, because the command reads the toggled
        // property to decide what to apply.
        preferences.IsSpanishOptionToggled = true;
        await app.Ui(() => preferences.SwitchLanguagePreferenceCommand.ExecuteAsync(null));
        Assert.Equal("es", text.GetCulture().TwoLetterISOLanguageName);

        preferences.IsEnglishOptionToggled = true;
        await app.Ui(() => preferences.SwitchLanguagePreferenceCommand.ExecuteAsync(null));
        Assert.Equal("en", text.GetCulture().TwoLetterISOLanguageName);

        preferences.IsDarkModeToggled = true;
        await app.Ui(() => preferences.SwitchDarkModePreferenceCommand.ExecuteAsync(null));
        Assert.Equal(AppTheme.Dark, Application.Current!.UserAppTheme);
        // The theme is checked both as applied to the running app and as stored by the theme
        // service.
        Assert.Equal(AppEnums.AppThemeOption.Dark, app.Host.Services.GetRequiredService<Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.DarkMode.IThemeService>().LoadThemePreference());
        preferences.IsLightModeToggled = true;
        await app.Ui(() => preferences.SwitchLightModePreferenceCommand.ExecuteAsync(null));
        Assert.Equal(AppTheme.Light, Application.Current!.UserAppTheme);

        await app.GoToAsync(RouteConstants.Security);
        Assert.True(app.ViewModel<SecurityViewModel>().IsBiometricEnabled);
        foreach (var accept in new[] { false, true }) // the switch turned on and the reader's prompt refused, then accepted
        {
            Plugin.Maui.Biometric.BiometricAuthenticationService.Prompt = _ => Task.FromResult(accept);
            // The toggle's id is taken from the last rendered switch line, between '[' and ']'.
            // The biometric prompt is answered first with a refusal and then with an acceptance,
            // and each time the stored preference and the switch must match the answer.
            var toggle = (await app.Device.RenderAsync()).Split(Environment.NewLine).Last(l => l.Contains("] switch:")).Trim();
            await app.Device.TapAsync(toggle[1..toggle.IndexOf(']')]);
            Assert.Equal(accept, await app.Host.Services.GetRequiredService<IStorageManager>().GetBiometricPreferenceAsync());
            Assert.Contains($"switch: {accept} Access with biometrics", await app.Device.RenderAsync()); // the Android label, and what was stored
        }
    }

    [Fact]
    public async Task A_notification_closes_itself_and_not_a_dialog_shown_over_it()
    {
        await app.SignInAsync("100100");
        var dialogs = app.Host.Services.GetRequiredService<Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog.IDialogManager>();

        // The notification is shown for 1500 ms, and the message dialog is opened above it without
        // waiting. After the same delay, the notification must have closed itself while the dialog
        // is still on screen.
        await app.Ui(() => dialogs.ShowNotificationAsync("Saved", "success.png", 1500));
        var message = await app.Host.OnUiAsync(() => dialogs.ShowMessageAsync(new Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog.Parameters.ShowMessageParametersWithButton { Title = "Notice", Message = "Still here", ButtonText = "OK" }));
        await Task.Delay(1500);
        await app.Host.SettleAsync();

        var screen = await app.Device.RenderAsync();
        Assert.Contains("Still here", screen);
        Assert.DoesNotContain("Saved", screen);
        await AnswerAsync(() => message, "OK");
    }

    [Fact]
    public async Task Remove_account_confirms_then_shows_success()
    {
        var members = ApiHost.Data["Members"]!.DeepClone();
        try
        {
            await app.SignInAsync("300300");
            await app.GoToAsync(RouteConstants.UserInformation);

            // Confirming on the information page opens the removal page. Its submit button is
            // enabled directly, and the API then marks the member _Removed.
            await AnswerAsync(() => app.ViewModel<UserInformationViewModel>().RemoveAccountCommand.ExecuteAsync(null), "Yes");
            var remove = app.ViewModel<RemoveAccountViewModel>();
            remove.IsSubmitButtonEnabled = true;
            await app.Ui(() => remove.RemoveAccountCommand.ExecuteAsync(null));

            Assert.Contains(RouteConstants.RemoveAccountSuccess, app.Route);
            lock (ApiHost.Sync) Assert.True((bool)Member("300300")["_Removed"]!);
        }
        finally { lock (ApiHost.Sync) ApiHost.Data["Members"] = members; }
    }
}
