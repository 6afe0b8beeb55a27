/*
 * Loads the contact phones from the contact service and keeps those whose DescriptionType matches
 * the requested kind. Map turns each kept phone into a line with a single option. LoadPage runs
 * inside ExecuteServiceCallOnPageAsync, so the loading, connectivity and error states come from
 * the base class; afterwards it turns a successful empty result into the "Empty" state.
 * PhoneTapped receives the tapped number with its line data, logs the call and opens the phone
 * dialer when the device has one.
 */
using System.Collections.ObjectModel;
using CommunityToolkit.Maui.Core;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models.Assistant;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models.ContactUs;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Base;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.ApiModels;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Helpers;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Authentication;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Logs;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.TextResource;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.ContactUs;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.User;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Navigation;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.ContactUs;

/// <summary>
/// The phone lines of one kind (call center, teleconsultation, nurse advice), grouped by line,
/// each with its description and one to three numbers to call.
/// </summary>
public partial class CallLinesViewModel : ViewModelBase
{
    private readonly IContactService _contactService;

    [ObservableProperty]
    private string _pageTitleView;

    [ObservableProperty]
    private ObservableCollection<CallLineModel> _listCallLines = [];

    /// <summary>The kind of lines to show: a phone's DescriptionType ("CallCenter", "teleconsulta"...).</summary>
    public string CallLineOption { get; set; }

    public CallLinesViewModel(INavigationService navigationService, ITextResourceManager textResourceManager,
        IPopupService popupService, IDialogManager dialogManager, IAuthenticationManager authenticationManager,
        IUserService userService, ILogManager logManager, IContactService contactService)
        : base(navigationService, textResourceManager, popupService, dialogManager, authenticationManager, userService, logManager)
    {
        _contactService = contactService;
    }

    public async Task LoadPage(string option)
    {
        await ExecuteServiceCallOnPageAsync(async () =>
        {
            var response = await _contactService.GetPhones();
            // Matching ignores case, so "callcenter" selects phones typed "CallCenter". A null
            // response or a null phone list gives no lines. Each phone becomes its own line
            // holding one option: with phones typed CallCenter, CallCenter and TeleConsulta and
            // the option "CallCenter", two lines result.
            var lines = (response?.Phones ?? [])
                .Where(p => string.Equals(p.DescriptionType, option, StringComparison.OrdinalIgnoreCase))
                .Select(p => new CallLineModel(p.Name, [Map(p)]))
                .ToList();

            if (lines.Count > 0)
            {
                // Only the last option of the last line loses its separator; every other option
                // keeps it.
                lines.Last().Last().ShowSeparator = false;
            }

            ListCallLines = new ObservableCollection<CallLineModel>(lines);
        });

        // Runs after the call returns. "Success" is set only when the call did not fail, so an
        // "Error" state is never replaced by "Empty".
        if (CurrentState == "Success" && ListCallLines.Count == 0)
        {
            CurrentState = "Empty";
        }
    }

    /// <param name="phone">The number, the line's name and its line of business (BindingsConverter).</param>
    [RelayCommand]
    private async Task PhoneTapped(object[] phone)
    {
        // The first element is the number. A null array, a first element that is not a string, or
        // a blank number ends the command without logging or dialing.
        var number = phone?.FirstOrDefault() as string;
        if (string.IsNullOrWhiteSpace(number))
        {
            return;
        }

        // The call is logged before dialing, so it is recorded even when the device has no dialer
        // or opening it fails. A missing name or line of business is logged as null.
        await LogManager.Log(AppEnums.LogAction.CallPhone, new { Number = number, Name = phone.ElementAtOrDefault(1), Lob = phone.ElementAtOrDefault(2) });
        try
        {
            if (PhoneDialer.Default.IsSupported)
            {
                PhoneDialer.Default.Open(number);
            }
        }
        catch (Exception ex)
        {
            // A dialer failure is only tracked; the command does not rethrow it.
            ErrorTrackingHelper.TrackError(ex);
        }
    }

    private static CallLineOption Map(Phone phone)
    {
        // Counts the non-blank numbers. With only the first and third set, numbers is 2, so only
        // the two-number layout shows and ShowSecondNumber is false.
        var numbers = new[] { phone.FirstNumber, phone.SecondNumber, phone.ThirdNumber }.Count(n => !string.IsNullOrWhiteSpace(n));
        // A display text prefixes its number when present: the display text "Toll free" with
        // number "555" gives "Toll free 555", and a blank display text gives the bare number. Lobs
        // keeps only the ids and is empty when the phone has no line of business.
        return new CallLineOption
        {
            Phone = new PhoneModel
            {
                Id = phone.Id,
                Name = phone.Name,
                Subtitle = phone.Name,
                Description = phone.Description,
                DescriptionType = phone.DescriptionType,
                DetailContentHtml = phone.Content,
                PhoneTypeActionId = phone.PhoneTypeActionId,
                FirstNumber = phone.FirstNumber,
                SecondNumber = phone.SecondNumber,
                ThirdNumber = phone.ThirdNumber,
                FirstNumberDisplayText = phone.FirstNumberDisplayText,
                SecondNumberDisplayText = phone.SecondNumberDisplayText,
                ThirdNumberDisplayText = phone.ThirdNumberDisplayText,
                Lobs = phone.Lobs?.Select(l => l.Id).ToList() ?? [],
            },
            FirstNumberTextDisplay = string.IsNullOrWhiteSpace(phone.FirstNumberDisplayText) ? phone.FirstNumber : $"{phone.FirstNumberDisplayText} {phone.FirstNumber}",
            SecondNumberTextDisplay = string.IsNullOrWhiteSpace(phone.SecondNumberDisplayText) ? phone.SecondNumber : $"{phone.SecondNumberDisplayText} {phone.SecondNumber}",
            OneNumberFormatIsVisible = numbers == 1,
            TwoNumbersFormatIsVisible = numbers == 2,
            ThreeNumbersFormatIsVisible = numbers == 3,
            ShowFirstNumber = !string.IsNullOrWhiteSpace(phone.FirstNumber),
            ShowSecondNumber = !string.IsNullOrWhiteSpace(phone.SecondNumber),
        };
    }
}
