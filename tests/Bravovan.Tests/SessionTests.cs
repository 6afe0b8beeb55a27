/*
 * Runs the app through a shared AppFixture and checks where each account state leads: sign-in,
 * sign-up, guest entry, pending terms, ineligible and removed members, sign-out, resume timeouts,
 * maintenance and version checks. Each test signs in a member id from ApiHost.Data, or drives a
 * view-model command or a tap, and then asserts on the shell route, the tab titles, the stored
 * user information or the rendered text. Every test in the "app" collection shares one fixture, so
 * tests that change the API's data do it through WithDataAsync, which puts the data back even when
 * an assertion throws. PublicClientApplication.InteractivePrompt decides which member id an
 * interactive sign-in or sign-up flow returns.
 */
using System.Text.Json.Nodes;
using Bravovan.Host;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.NewPolicy;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Auth;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Common;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.NewPolicy.InactivePolicy;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Authentication;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Storage;
using Bravovan.Stubs.Api;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Identity.Client;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Xunit;

namespace Bravovan.Tests;

/// <summary>Sign-in, sign-up, guest, terms, inactive policy, removed account, sign-out, session expiry, maintenance and store update.</summary>
[Collection("app")]
public sealed class SessionTests(AppFixture app)
{
    /// <summary>
    /// Assert.Equal compares these element by element, so the tab order matters as well as the
    /// titles.
    /// </summary>
    private static readonly string[] MemberTabs = ["Home", "My plan", "Lisa", "Health", "More"];

    /// <summary>
    /// Resolved from the host's service provider on every access, so each use gets whatever the
    /// host registers at that moment.
    /// </summary>
    private IStorageManager Storage => app.Host.Services.GetRequiredService<IStorageManager>();

    /// <summary>
    /// Single throws unless the shell has exactly one TabBar, so a changed shell layout fails here
    /// instead of reading the wrong bar.
    /// </summary>
    private string[] Tabs => app.Host.Shell.Items.OfType<TabBar>().Single().Items.Select(i => i.Title).ToArray();

    /// <summary>
    /// Matches on the MemberId field, and First throws when no member has that id. Callers that
    /// read data the app may be writing hold ApiHost.Sync.
    /// </summary>
    private static JsonNode Member(string id) => ApiHost.Data["Members"]!.AsArray().First(m => m!["MemberId"]!.ToString() == id)!;

    /// <summary>The app's text for a key, in the app's language.</summary>
    private static string Text(string key) => (string)typeof(AuthPageViewModel).Assembly
        .GetType("Bravovan.SolroVo.Mobile.Maui.Source.Common.TextResources.AppResources")!
        .GetProperty(key, System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic)!.GetValue(null)!;

    /// <summary>Changes the API's data for one test and puts it back after.</summary>
    private async Task WithDataAsync(string key, JsonNode value, Func<Task> test)
    {
        // The copy is taken under the same lock as the swap, so no request sees half-changed data.
        // A key that was absent gives a null copy, and null is what gets written back. The value
        // passed in must not already belong to another JSON tree, which is why callers deep-clone
        // before they edit.
        JsonNode? before;
        lock (ApiHost.Sync) { before = ApiHost.Data[key]?.DeepClone(); ApiHost.Data[key] = value; }
        // The finally block restores the data even when the test body fails, so later tests in the
        // shared collection see the original answers.
        try { await test(); }
        finally { lock (ApiHost.Sync) ApiHost.Data[key] = before; }
    }

    /// <summary>
    /// Raises the window's Resumed event as the platform does when the app returns to the
    /// foreground, then waits for the host to settle so the resume checks finish before the test
    /// asserts.
    /// </summary>
    private Task ResumeAsync()
    {
        ((IWindow)app.Host.Window).Resumed();
        return app.Host.SettleAsync();
    }

    [Fact]
    public async Task SignIn_member_reaches_home_with_the_plan_tabs()
    {
        await app.SignInAsync("100100");

        Assert.StartsWith("//HomePage", app.Route);
        Assert.Equal(MemberTabs, Tabs);
        Assert.Equal("100100", (await Storage.GetCurrentUserInformationAsync()).MemberId);
    }

    [Fact]
    public async Task SignUp_reaches_home_as_the_new_member()
    {
        // Only the "sign up" flow yields member 200200, so the test also proves that the sign-up
        // command asks for that flow and not the sign-in one.
        PublicClientApplication.InteractivePrompt = flow => Task.FromResult(flow == "sign up" ? "200200" : "");
        await app.GoToAsync("//AuthPage");

        await app.Ui(() => app.ViewModel<AuthPageViewModel>().SignUpUserCommand.ExecuteAsync(null));

        Assert.StartsWith("//HomePage", app.Route);
        Assert.Equal("200200", (await Storage.GetCurrentUserInformationAsync()).MemberId);
    }

    [Theory]
    [InlineData("Account_UserOnboarding_SignIn")]
    [InlineData("Landing_Register_Now")]
    public async Task Unknown_member_is_told_in_an_alert_whose_button_returns_to_sign_in(string link)
    {
        // Both flows come back with an id that the test name treats as unknown to the API.
        PublicClientApplication.InteractivePrompt = _ => Task.FromResult("999999");
        await app.GoToAsync("//AuthPage");

        await app.Device.TapAsync(Text(link));
        var alert = await app.Device.RenderAsync();
        // Bounded at ten settles so a missing alert fails at the assertion below instead of
        // waiting forever.
        for (var i = 0; i < 10 && !alert.Contains(Text("UserAccessDenied_Text")); i++) // the sign-up's requests end later
        {
            await app.Host.SettleAsync();
            alert = await app.Device.RenderAsync();
        }
        Assert.Contains(Text("UserAccessDenied_Text"), alert);
        // The alert must be the access-denied text, not the generic error event shown for a failed
        // request.
        Assert.DoesNotContain(EventConstants.DisplayAlertErrorEvent, alert);
        await app.Device.TapAsync(Text("UserAccessDenied_ButtonText"));

        Assert.DoesNotContain(Text("UserAccessDenied_Text"), await app.Device.RenderAsync());
        Assert.Equal("//AuthPage", app.Route);
    }

    [Fact]
    public async Task Guest_reaches_home_with_the_guest_tabs()
    {
        await app.GoToAsync("//AuthPage");

        await app.Ui(() => app.ViewModel<AuthPageViewModel>().EnterAsGuestCommand.ExecuteAsync(null));

        Assert.StartsWith("//HomePage", app.Route);
        // Guests get only these two tabs, against the five in MemberTabs.
        Assert.Equal(new[] { "Home", "More" }, Tabs);
        Assert.Equal(AppEnums.UserRole.Guest, (await Storage.GetCurrentUserInformationAsync()).Role);
    }

    [Fact]
    public async Task SignIn_cancelled_stays_signed_out()
    {
        PublicClientApplication.InteractivePrompt = _ => Task.FromResult("");
        await app.GoToAsync("//AuthPage");

        await app.Ui(() => app.ViewModel<AuthPageViewModel>().SignInUserCommand.ExecuteAsync(null));

        // A cancelled prompt must leave no cached account behind.
        Assert.Empty(await app.Host.Services.GetRequiredService<IAuthenticationManager>().GetAccounts());
    }

    [Fact]
    public async Task Pending_terms_are_accepted_then_home_and_privacy_policies_open()
    {
        var members = ApiHost.Data["Members"]!.DeepClone();
        // Puts member 800800 on terms version 1, below the version 2 that the page shows and that
        // accepting stores.
        members.AsArray().First(m => (string?)m!["_ObjectId"] == "800800")!["_Terms"] = 1;
        await WithDataAsync("Members", members, async () =>
        {
            await app.SignInAsync("800800"); // a member guest is led to the new terms too
            Assert.Contains("TermsAndConditions", app.Route);

            // Member 400400 already has pending terms in the unchanged data, as the test on
            // unaccepted terms also relies on.
            await app.SignInAsync("400400");
            Assert.Contains("TermsAndConditions", app.Route);
            var terms = app.ViewModel<TermsAndConditionsViewModel>();
            Assert.True(terms.ShowAcceptButton);
            Assert.Contains("Version 2", await app.Device.RenderAsync());

            // Accept does nothing until the member has scrolled the terms to their end.
            await app.Device.TapAsync(Text("Menu_TermsAndConditions_Accept"));
            Assert.Contains("TermsAndConditions", app.Route);
            // Scrolling the web view to its end is what enables the Accept button.
            await app.Device.ScrollAsync("web view");
            await app.Device.TapAsync(Text("Menu_TermsAndConditions_Accept"));

            Assert.StartsWith("//HomePage", app.Route);
            // Accepting writes the member's accepted version into the API data, so the check reads
            // it under ApiHost.Sync.
            lock (ApiHost.Sync) Assert.Equal(2, (int)Member("400400")["_Terms"]!);

            await app.GoToAsync(RouteConstants.PrivacyPolicies);
            Assert.Contains("We protect your health information", await app.Device.RenderAsync());
        });
    }

    [Fact]
    public async Task Ineligible_member_links_a_new_contract_and_reaches_home()
    {
        // The members are copied unchanged so that whatever linking the new contract writes is put
        // back afterwards and 500500 stays ineligible for the other tests.
        var members = ApiHost.Data["Members"]!.DeepClone();
        await WithDataAsync("Members", members, async () =>
        {
            await app.SignInAsync("500500");
            Assert.Contains(RouteConstants.InactivePolicy, app.Route);
            var inactive = app.ViewModel<InactivePolicyViewModel>();
            Assert.True(inactive.IsLobCommercial);

            await app.Ui(() => inactive.ChangePolicyCommand.ExecuteAsync(null));
            var change = app.ViewModel<ChangeInactivePolicyViewModel>();
            // Month 9 is 1-based and picks MonthsList[8]; day "30" and year "1958" are matched by
            // their text.
            Fill(change, "600600", "5678", 9, "30", "1958");
            await app.Ui(() => change.ContinueCommand.ExecuteAsync(null));

            Assert.StartsWith("//HomePage", app.Route);
            Assert.Equal("600600", (await Storage.GetCurrentUserInformationAsync()).MemberId);
        });
    }

    [Fact]
    public async Task Ineligible_member_starts_again_on_the_inactive_policy_page_and_signs_out_from_it()
    {
        await app.SignInAsync("500500");

        // A restart must bring an ineligible member back to the inactive policy page, not to home.
        await app.StartAsync();

        Assert.Contains(RouteConstants.InactivePolicy, app.Route);
        app.Page<InactivePolicyPage>();
        await app.Device.TapAsync("Sign out");
        app.Page<AuthPage>();
    }

    /// <summary>
    /// Each row breaks one field: an empty member id, a three-digit SSN, day 31 in the ninth month,
    /// or the phone value. The last argument names the flag that must turn on.
    /// </summary>
    [Theory]
    [InlineData("", "5678", "30", "", nameof(ChangeInactivePolicyViewModel.IsVisibleMemberIdValidation))]
    [InlineData("600600", "567", "30", "", nameof(ChangeInactivePolicyViewModel.IsVisibleLastSsnValidation))]
    [InlineData("600600", "5678", "31", "", nameof(ChangeInactivePolicyViewModel.IsVisibleDateOfBirthValidation))]
    [InlineData("600600", "5678", "30", "787555", nameof(ChangeInactivePolicyViewModel.IsVisiblePhoneValidation))]
    public async Task Change_policy_field_checks_show_their_message(string memberId, string ssn, string day, string phone, string shown)
    {
        await app.SignInAsync("500500");
        await app.Ui(() => app.ViewModel<InactivePolicyViewModel>().ChangePolicyCommand.ExecuteAsync(null));
        var change = app.ViewModel<ChangeInactivePolicyViewModel>();
        Fill(change, memberId, ssn, 9, day, "1958");
        change.PhoneValue = phone;

        await app.Ui(() => change.ContinueCommand.ExecuteAsync(null));

        // Reads the flag named in the row by reflection; a wrong name fails on the null-forgiving
        // operators.
        Assert.True((bool)typeof(ChangeInactivePolicyViewModel).GetProperty(shown)!.GetValue(change)!);
        // A failed check keeps the user on the change page.
        Assert.Contains("ChangeInactivePolicy", app.Route);
    }

    [Fact]
    public async Task Change_policy_with_a_wrong_ssn_shows_the_api_answer()
    {
        await app.SignInAsync("500500");
        await app.Ui(() => app.ViewModel<InactivePolicyViewModel>().ChangePolicyCommand.ExecuteAsync(null));
        var change = app.ViewModel<ChangeInactivePolicyViewModel>();
        // Same contract and birth date as the successful link, but with a different SSN, so only
        // the API's check fails.
        Fill(change, "600600", "1111", 9, "30", "1958");

        await app.Ui(() => change.ContinueCommand.ExecuteAsync(null));

        Assert.True(change.IsVisibleErrorFrame);
        // The API's answer is shown as the app's own localized message, not as raw response text.
        Assert.Equal(Text("ChangePolicy_Error_Response_MemberSSNMismatch"), change.ErrorResponseText);
    }

    [Fact]
    public async Task Change_policy_number_fields_keep_only_digits()
    {
        await app.SignInAsync("500500");
        await app.Device.TapAsync(Text("InactivePolicy_AssociatePolicy_Button"));

        // Both fields are typed through their placeholders, and the letters are dropped as they
        // are typed.
        await app.Device.TypeAsync(Text("ChangePolicy_RequieredContractNumber"), "6006a");
        await app.Device.TypeAsync(Text("ChangePolicy_RequieredLastSsn"), "56b");

        var change = app.ViewModel<ChangeInactivePolicyViewModel>();
        Assert.Equal(("6006", "56"), (change.MemberId, change.LastSsnValue));
    }

    private static void Fill(ChangeInactivePolicyViewModel change, string memberId, string ssn, int month, string day, string year)
    {
        change.MemberId = memberId;
        change.LastSsnValue = ssn;
        change.SelectedMonth = change.MonthsList[month - 1];
        change.SelectedDay = change.DaysList.First(d => d.DayNumber == day);
        change.SelectedYear = change.YearList.First(y => y.YearNumber == year);
    }

    [Fact]
    public async Task Removed_account_gets_the_removed_account_page()
    {
        await app.SignInAsync("700700");

        var page = app.Page<RemovedAccountErrorPage>();
        // The message label must hold the member variant of the removed-account text.
        Assert.Equal(Text("RemoveAccount_SignIn_MemberMessage"), page.FindByName<Label>("MessageLabel").Text);
    }

    [Fact]
    public async Task Sign_out_forgets_the_member_and_returns_to_sign_in()
    {
        Directory.Delete(app.DataDirectory, true); // a new install: sign-out in the app's first run
        // Starting again after the deletion makes the following sign-in and sign-out run in a
        // first run of the app.
        await app.StartAsync();
        await app.SignInAsync("500500");

        await app.Ui(() => app.ViewModel<InactivePolicyViewModel>().SignOutCommand.ExecuteAsync(null));

        Assert.Equal("//AuthPage", app.Route);
        Assert.False(await Storage.IsMemberLoggedAsync());
        // Sign-out must clear both the stored member flag and the authentication cache.
        Assert.Empty(await app.Host.Services.GetRequiredService<IAuthenticationManager>().GetAccounts());

        // A different member must then be able to sign in and reach home.
        await app.SignInAsync("800800");
        Assert.StartsWith("//HomePage", app.Route);
    }

    [Fact]
    public async Task Pending_terms_left_unaccepted_lead_to_sign_in_on_the_next_start()
    {
        await app.SignInAsync("400400");
        Assert.Contains("TermsAndConditions", app.Route);

        // Restarting while the terms are still unaccepted must not keep the session.
        await app.StartAsync();

        app.Page<AuthPage>();
    }

    [Theory]
    [InlineData("Settings", "MinimumAppVersion", "\"2.0\"", "//AuthPage")]
    [InlineData("Terms", "Id", "3", "TermsAndConditions")]
    [InlineData("MainApplications", "IsEnabled", "false", "//HomePage")]
    public async Task Version_terms_and_feature_answers_of_the_api_lead_to_the_update_terms_or_home(string key, string field, string value, string route)
    {
        await app.SignInAsync("100100");
        var data = ApiHost.Data[key]!.DeepClone();
        // For an array only the entries with MainApplicationId 8 change; an object is wrapped in a
        // one-element collection so the same loop edits it.
        foreach (var node in data is JsonArray apps ? apps.Where(a => (int)a!["MainApplicationId"]! == 8) : [data])
            node![field] = JsonNode.Parse(value);
        await WithDataAsync(key, data, async () =>
        {
            // Navigating after the data swap is what makes the app fetch these answers again.
            await app.GoToAsync(RouteConstants.Offices); // its offices come from the contact feature

            Assert.EndsWith(route, app.Route);
            await Popups.CloseTopAsync(); // the update dialog
            // Settling after the dialog closes keeps its work from running into the next test.
            await app.Host.SettleAsync();
        });
    }

    [Theory]
    [InlineData(120, true)]
    [InlineData(10, false)]
    public async Task Resume_signs_out_a_session_older_than_the_threshold(int minutesAway, bool signedOut)
    {
        await app.SignInAsync("100100");
        // 120 minutes away is past the sign-out threshold and 10 minutes is within it, so the
        // threshold lies between the two.
        await Storage.SetUserLastActiveDateAsync(DateTime.Now.AddMinutes(-minutesAway));

        await ResumeAsync();

        Assert.Equal(!signedOut, app.Route.StartsWith("//HomePage"));
        Assert.Equal(!signedOut, await Storage.IsMemberLoggedAsync());
    }

    [Fact]
    public async Task Maintenance_window_from_the_api_shows_the_maintenance_page()
    {
        // The window runs from yesterday to tomorrow, so the current time falls inside it. "s"
        // gives the sortable ISO form.
        var window = new JsonObject { ["StartDate"] = DateTime.Now.AddDays(-1).ToString("s"), ["EndDate"] = DateTime.Now.AddDays(1).ToString("s") };
        await WithDataAsync("Maintenance", window, async () =>
        {
            try
            {
                // The last check is set a day back so the app checks for maintenance again.
                await Storage.SetLastMaintenanceCheckAsync(DateTimeOffset.UtcNow.AddDays(-1));
                await app.GoToAsync("//AuthPage");
                if (app.Host.CurrentPage.BindingContext is AuthPageViewModel auth) // already shown: the page appears again
                {
                    await auth.InitializeAsync();
                    await app.Host.SettleAsync();
                }

                Assert.IsType<MaintenanceErrorPage>(app.Host.CurrentPage);
                // Every label on the maintenance page must show some text.
                Assert.All(app.Host.CurrentPage.GetVisualTreeDescendants().OfType<Label>(), l => Assert.False(string.IsNullOrEmpty(l.Text)));
            }
            finally
            {
                // Clears the stored end of the maintenance window so later tests do not still see
                // maintenance.
                await Storage.SetLastMaintenanceCheckEndDateAsync(DateTimeOffset.MinValue);
            }
        });
    }

    [Fact]
    public async Task Newer_store_version_signs_out_and_shows_the_update_dialog()
    {
        await app.SignInAsync("100100");
        var settings = ApiHost.Data["Settings"]!.DeepClone();
        // Both versions are raised to 2.0 so the resume check treats the app as obsolete.
        settings["MinimumAppVersion"] = "2.0";
        settings["LatestAppVersion"] = "2.0";
        await WithDataAsync("Settings", settings, async () =>
        {
            await ResumeAsync();

            Assert.Contains(Text("AppShell_AlertObsoleteApp_Message"), app.Device.Render());
            Assert.StartsWith("//AuthPage", app.Route);
            await Popups.CloseTopAsync();
            await app.Host.SettleAsync();
        });

        // The update dialog must have opened the browser. Opened is shared, so it is read under
        // its own lock.
        lock (Essentials.Opened) Assert.Contains(Essentials.Opened, o => o.StartsWith("browser"));
    }
}
