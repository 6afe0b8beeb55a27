/*
 * Drives a form where a user whose policy is inactive enters a member ID, the last four SSN
 * digits, a date of birth picked as month, day and year, and an optional cell phone, then asks the
 * server to switch to that policy. InitializeAsync fills the picker lists and masks the SSN entry,
 * and the text-changed commands drop a trailing non-digit as the user types. Continue runs
 * ValidateForm, which calls the four Is*Valid checks to set the validity flags and messages and
 * then builds DateResult. It then sends a ChangePolicyRequest keyed by the stored user's current
 * MemberId. A non-empty error list shows a message, while an empty one reloads the user's profile
 * and routes through ContinueToLogIn; Cancel logs out after the user confirms.
 */
using CommunityToolkit.Maui.Core;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Base;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Helpers;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Authentication;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Configuration;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Device;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog.Parameters;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Logs;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Storage;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.TextResource;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.User;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Models;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.User;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.User.Requests;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.User.Responses;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Navigation;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.TextResources;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using System.Globalization;
using static Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants.AppEnums;
using static Bravovan.SolroVo.Mobile.Maui.Source.Common.TextResources.AppResources;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.NewPolicy
{
    public partial class ChangeInactivePolicyViewModel : ViewModelBase
    {
        private readonly IUserDataManager _userDataManager;
        private readonly IStorageManager _storageManager;
        private readonly IDeviceManager _deviceManager;

        /// <summary>
        /// The cleaned phone must have exactly 10 digits, and the SSN entry must have exactly 4.
        /// </summary>
        private const int PhoneLenght = 10;
        private const int LastSsnLenght = 4;
        /// <summary>
        /// These three bounds are read from ConfigurationManager.Settings once, when the type is
        /// first used, and set the year and day ranges offered in the pickers.
        /// </summary>
        private static readonly int _memberMinimumYearSelect = ConfigurationManager.Settings.OtherPaymentsMinimumYearSelect;
        private static readonly int _memberMinimumDaySelect = ConfigurationManager.Settings.OtherPaymentsMinimumDaySelect;
        private static readonly int _memberMaxDaySelect = ConfigurationManager.Settings.OtherPaymentsMaxDaySelect;

        [ObservableProperty]
        private User _currentUser;

        [ObservableProperty]
        private DateTime _dateResult;

        [ObservableProperty]
        private string _isInvalidDateOfBirthText;

        [ObservableProperty]
        private string _isInvalidMemberIdText;

        [ObservableProperty]
        private string _isInvalidLastSsnText;

        [ObservableProperty]
        private string _isInvalidPhoneText;

        /// <summary>
        /// Each validity flag is true when its field passes, and EnableSubmitButton combines all
        /// four of them.
        /// </summary>
        [ObservableProperty]
        private bool _isValidDateOfBirth;

        [ObservableProperty]
        private bool _isValidMemberId;

        [ObservableProperty]
        private bool _isValidPhone;

        [ObservableProperty]
        private bool _isValidSsn;

        [ObservableProperty]
        private string _phoneValue;

        [ObservableProperty]
        private string _lastSsnValue;

        [ObservableProperty]
        private string _memberId;

        [ObservableProperty]
        private string _errorResponseText;

        [ObservableProperty]
        private bool _isPassword;

        /// <summary>
        /// The cursor position for the SSN entry is kept here but is not set anywhere in this
        /// class.
        /// </summary>
        [ObservableProperty]
        private int _lastSsnEntryPosition;

        [ObservableProperty]
        private ImageSource _passwordIcon;

        [ObservableProperty]
        private bool _isVisibleMemberIdValidation;

        [ObservableProperty]
        private bool _isVisiblePhoneValidation;

        [ObservableProperty]
        private bool _isVisibleLastSsnValidation;

        [ObservableProperty]
        private bool _isVisibleDateOfBirthValidation;

        [ObservableProperty]
        private bool _isVisibleErrorFrame;

        [ObservableProperty]
        private Day _selectedDay;

        [ObservableProperty]
        private Month _selectedMonth;

        [ObservableProperty]
        private Year _selectedYear;

        [ObservableProperty]
        private bool _memberIdEntryHasFocus;

        [ObservableProperty]
        private bool _isSubmitButtonEnabled;

        [ObservableProperty]
        private ObservableCollection<Month> _monthsList;

        [ObservableProperty]
        private ObservableCollection<Year> _yearList;

        [ObservableProperty]
        private ObservableCollection<Day> _daysList;

        public ChangeInactivePolicyViewModel(
            INavigationService navigationService,
            ITextResourceManager textResourceManager,
            IPopupService popupService,
            IDialogManager dialogManager,
            IUserDataManager userDataManager,
            IUserService userService,
            IAuthenticationManager authenticationManager,
            IStorageManager storageManager,
            IDeviceManager deviceManager,
            ILogManager logManager)
            : base(
                navigationService, textResourceManager, popupService, dialogManager, authenticationManager, userService, logManager)
        {
            _userDataManager = userDataManager;
            _storageManager = storageManager;
            _deviceManager = deviceManager;
#pragma warning disable CS8601 // Possible null reference assignment.
            // Writing the backing fields directly sets the starting values without raising change
            // notifications. The phone starts as valid because an empty phone is accepted, while
            // the member ID, SSN and date flags start as false.
            _isValidPhone = true;

            _phoneValue = string.Empty;
            _lastSsnValue = string.Empty;
            _memberId = string.Empty;

            _monthsList = new ObservableCollection<Month>();
            _yearList = new ObservableCollection<Year>();
            _daysList = new ObservableCollection<Day>();
#pragma warning restore CS8601 // Possible null reference assignment.
        }

        public override Task InitializeAsync()
        {
            // The SSN starts masked, and ChangeIcon must follow so the eye icon matches that
            // state.
            IsPassword = true;

            ChangeIcon(IsPassword);

            PopulateFieldsAndProperties();

            // Because the member ID, SSN and date flags are still false at this point, the submit
            // button always starts disabled.
            EnableSubmitButton();

            return base.InitializeAsync();
        }

        private bool ValidateForm()
        {
            // Each Is*Valid method returns true when its field fails. That result is used directly
            // as the visibility of that field's error label.
            IsVisibleMemberIdValidation = IsMemberIdValid();
            IsVisibleLastSsnValidation = IsSsnValid();
            IsVisibleDateOfBirthValidation = IsDateEntriesNotNullOrEmptyValid();
            IsVisiblePhoneValidation = IsPhoneValid();

            // This runs after IsDateEntriesNotNullOrEmptyValid and overwrites
            // IsVisibleDateOfBirthValidation. For example, February, 30 and a chosen year all pass
            // the presence check, but this call shows the invalid-date message and returns false.
            bool isDateValid = IsDateValid(SelectedMonth?.MonthName, SelectedDay?.DayInt, SelectedYear?.YearInt);

            return IsValidMemberId && IsValidSsn && IsValidDateOfBirth && IsValidPhone && isDateValid;
        }

        private bool IsDateValid(string month, int? day, int? year)
        {
            try
            {
                // Month names come from GetMonthNames in the current culture, so they are parsed
                // back with the same culture and the full-name "MMMM" pattern. A null month, day
                // or year throws, and the catch turns that into a failed date.
                var monthNumber = DateTime.ParseExact(month, "MMMM", CultureInfo.CurrentCulture).Month;

                // DateResult is the value sent as DateOfBirth in Continue, so it is only
                // meaningful after this succeeds.
                DateResult = new DateTime(year.Value, monthNumber, day.Value);

                IsVisibleDateOfBirthValidation = false;
                IsInvalidDateOfBirthText = null;

                return true;
            }
            catch
            {
                IsVisibleDateOfBirthValidation = true;
                IsInvalidDateOfBirthText = string.Format(AppResources.OtherPolicePaymentStepOneDateInvalid);

                return false;
            }
        }

        private void PopulateFieldsAndProperties()
        {
            GetMonthNames();

            // Years run from the configured minimum up to the current year inclusive, so the count
            // is (current − minimum) + 1, and a minimum equal to the current year gives a single
            // entry. Sorting the strings in descending order matches numeric order only while
            // every year has the same number of digits.
            var yearValues = new ObservableCollection<string>(
                Enumerable.Range(
                _memberMinimumYearSelect,
                (DateTime.Now.Year - _memberMinimumYearSelect) + 1)
                    .Select(n => n.ToString())
                    .OrderByDescending(y => y));

            YearList = new ObservableCollection<Year>(
                yearValues
                    .Select(y => new Year { YearNumber = y.ToString() })
                    .OrderByDescending(y => y.YearNumber));

            // Days run from the configured minimum to the maximum inclusive, whatever month is
            // picked. Combinations that cannot exist are rejected later by IsDateValid.
            DaysList = new ObservableCollection<Day>(
                Enumerable.Range(_memberMinimumDaySelect, (_memberMaxDaySelect - _memberMinimumDaySelect) + 1)
                    .Select(n => new Day { DayNumber = n.ToString() }));

            IsInvalidMemberIdText = null;

            IsVisibleLastSsnValidation = false;
            IsVisibleMemberIdValidation = false;
            IsVisibleDateOfBirthValidation = false;

            IsPassword = true;
        }

        private void GetMonthNames()
        {
            MonthsList = new ObservableCollection<Month>();
#pragma warning disable CS8602 // Dereference of a possibly null reference.
            // For twelve-month calendars MonthNames has a thirteenth, empty entry, so the empty
            // check skips it. Lowercasing first matters because ToTitleCase leaves words that are
            // all uppercase unchanged.
            foreach (var monthName in DateTimeFormatInfo.CurrentInfo.MonthNames)
            {
                if (!string.IsNullOrEmpty(monthName))
                {
                    var name = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(monthName.ToLower());
                    MonthsList.Add(new Month { MonthName = name });
                }
            }
#pragma warning restore CS8602 // Dereference of a possibly null reference.
        }

        #region Commands

        [RelayCommand]
        private Task ToggleIsPassword()
        {
            IsPassword = !IsPassword;
            ChangeIcon(IsPassword);

            return Task.CompletedTask;
        }

        /// <summary>
        /// The button is disabled while the request runs and enabled again afterwards.
        /// </summary>
        [RelayCommand]
        private async Task Continue()
        {
            // Nothing is sent and no flags change beyond those ValidateForm has set.
            if (!ValidateForm())
            {
                return;
            };

            CurrentUser = await _storageManager.GetCurrentUserInformationAsync();

            // The policy being replaced comes from the stored user, not from the form. If it is
            // null, the wrapped call does nothing and no error frame is shown.
            var currentPolicy = CurrentUser.MemberId;
            IsSubmitButtonEnabled = false;

            await ExecuteServiceCallOnPageAsync(async () =>
            {
                if (currentPolicy != null)
                {
                    var policyChangeResponse = await UserService.ChangePolicyAsync(
                    new ChangePolicyRequest
                    {
                        MemberId = MemberId,
                        Last4SSN = LastSsnValue,
                        DateOfBirth = DateResult,
                        CellPhone = PhoneValue
                    },
                    currentPolicy);

                    // The server returns a list of failure codes. A null or empty list counts as
                    // success.
                    if (policyChangeResponse is not null && policyChangeResponse.Count > 0)
                    {
                        ManageResponseError(policyChangeResponse);
                        IsVisibleErrorFrame = true;
                    }
                    else
                    {
                        // The error frame is hidden only after navigation has finished.
                        await ContinueToLogIn();
                        IsVisibleErrorFrame = false;
                    }
                }
            });

            IsSubmitButtonEnabled = true;
        }

        /// <summary>
        /// Reloads the signed-in user's profile from the server, saves it through the user data
        /// manager, and then picks exactly one destination.
        /// </summary>
        private async Task ContinueToLogIn()
        {
            var userId = await AuthenticationManager.GetLoggedUserObjectId();
            var userInformation = await UserService.GetUserInformationAsync(userId);

            if (userInformation.User is not null)
            {
#pragma warning disable CS8602, CS8604 // Dereference of a possibly null reference.
                // The profile must be saved before ValidateImpersonate and before CurrentUser is
                // re-read, so that both see the updated data.
                await _userDataManager.UpdateUserInformationAsync(userInformation);               
                await _userDataManager.SavePrimaryUserInformation();
                await _userDataManager.SaveMemberGuestInformation(userInformation.User.MemberGuests);

                var canContinue = await _userDataManager.ValidateImpersonate();

                // CurrentUser is re-read so the IsElegible check below reflects the profile that
                // was just saved.
                CurrentUser = await _storageManager.GetCurrentUserInformationAsync();

                // The order of these branches matters: a failed impersonation check wins, then
                // ineligibility, then the terms-and-conditions state. A user who has accepted the
                // terms with no pending update goes home; one with a pending update sees a dialog
                // first; one who has not accepted goes straight to the terms.
                if (!canContinue)
                {
                    await Logout();
                    await Shell.Current.Navigation.PopToRootAsync(animated: false);
                    await DialogManager.ShowMessageAsync(new ShowMessageParametersWithButton
                    {
                        Title = AppResources.UserAccessDenied_Title,
                        Message = AppResources.MemberGuestExpiredPermission,
                        ButtonText = AppResources.UserAccessDenied_ButtonText,
                    });
                }
                else if (!CurrentUser.IsElegible)
                {
                    await LogManager.Log(LogAction.ViewVoidStatusPage);
                    await NavigationService.NavigateToAsync(RouteConstants.InactivePolicy);
                }
                else if (userInformation.User.AcceptedTermsAndConditions && !userInformation.User.PendingUpdateTermsAndConditions)
                {
                    await MainApplicationHelper.GetMainApplications(false);
                    await NavigationService.NavigateToAsync(RouteConstants.RootRoute + RouteConstants.HomePage);
                }
                else if (userInformation.User.AcceptedTermsAndConditions && userInformation.User.PendingUpdateTermsAndConditions)
                {
                    await DialogManager.ShowMessageAsync(new ShowMessageParametersWithButton
                    {
                        Title = AppResources.Common_TermsAlertTitle,
                        Message = AppResources.Common_TermsAlertMessage,
                        ButtonText = AppResources.DialogManager_OkButton,
                    });

                    await NavigationService.NavigateToAsync(RouteConstants.RootRoute + RouteConstants.TermsAndConditions);
                }
                else if (!userInformation.User.AcceptedTermsAndConditions)
                {
                    await NavigationService.NavigateToAsync(RouteConstants.RootRoute + RouteConstants.TermsAndConditions);
                }
#pragma warning restore CS8602, CS8604 // Dereference of a possibly null reference.
            }
            else
            {
                // When the server returns no user, the stack is cleared and an access-denied
                // dialog is shown with the error-alert event.
                await Shell.Current.Navigation.PopToRootAsync(animated: false);
                await DialogManager.ShowMessageAsync(new ShowMessageParametersWithButton
                {
                    Title = AppResources.UserAccessDenied_Title,
                    Message = AppResources.UserAccessDenied_Text,
                    ButtonText = AppResources.UserAccessDenied_ButtonText,
                }, EventConstants.DisplayAlertErrorEvent);
            }
        }

        /// <summary>
        /// Runs on each text change. The value is tested, but the fix is applied to the bound
        /// LastSsnValue: if any character is not a digit, only the last character is removed. An
        /// empty value returns early and leaves the error label as it is.
        /// </summary>
        [RelayCommand]
        private void TextChangedLastSsn(string value)
        {
            var rgx = new RegularExpressionAttribute("^[0-9]+$");

            if (string.IsNullOrEmpty(value))
            {
                return;
            }

            if (!rgx.IsValid(value))
            {
                LastSsnValue = LastSsnValue.Remove(LastSsnValue.Length - 1);
            }

            IsVisibleLastSsnValidation = false;
        }

        [RelayCommand]
        private void TextChangedMemberId(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return;
            }

            var rgx = new RegularExpressionAttribute("^[0-9]+$");
            if (!rgx.IsValid(value))
            {
                MemberId = MemberId.Remove(MemberId.Length - 1);
            }

            IsVisibleMemberIdValidation = false;
            IsInvalidMemberIdText = null;
        }

        [RelayCommand]
        private void TextChangedPhone(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return;
            }

            var rgx = new RegularExpressionAttribute("^[0-9]+$");
            if (!rgx.IsValid(value))
            {
                PhoneValue = PhoneValue.Remove(PhoneValue.Length - 1);
            }

            IsVisiblePhoneValidation = false;
            IsInvalidPhoneText = null;
        }

        /// <summary>
        /// A true value, which means the SSN is masked, shows the open-eye image. The device
        /// manager picks the variant for the current theme.
        /// </summary>
        private void ChangeIcon(bool value)
        {
            PasswordIcon = _deviceManager.GetImageNameByTheme(value switch
            {
                true => "payments_open_eye",
                _ => "payments_closed_eye",
            });
        }

        /// <summary>
        /// Asks for confirmation through a two-option dialog, and logs out only when the result is
        /// true. Otherwise the form keeps its entered values.
        /// </summary>
        [RelayCommand]
        private async Task Cancel()
        {
            var showMessageParameters = new ShowMessageParametersWithOptions
            {
                Title = AppResources.ChangePolicy_CancelModal_Title,
                Message = AppResources.ChangePolice_CancelModal_Description,
                AcceptText = AppResources.ChangePolicy_CancelModal_ContinueButton,
                CancelText = AppResources.ChangePolicy_CancelModal_CancelButton,
            };

            var result = await DialogManager.ShowMessageAsync(showMessageParameters);

            if (result)
            {
                await Logout();
            }
        }

        #endregion Commands

        private void EnableSubmitButton()
        {
            // The button enables only when all four flags are true, so an invalid date that
            // IsDateValid catches does not disable it here.
            IsSubmitButtonEnabled = IsValidDateOfBirth && IsValidMemberId && IsValidSsn && IsValidPhone;
            OnPropertyChanged(nameof(IsSubmitButtonEnabled));
        }

        /// <summary>
        /// Returns true only when all three pickers are empty. A partly filled date counts as
        /// present here and is left for IsDateValid to reject. The error text is set in advance,
        /// and IsDateValid clears it when the date turns out to be valid.
        /// </summary>
        public bool IsDateEntriesNotNullOrEmptyValid()
        {
            var isEmptyOrNull = false;
            IsValidDateOfBirth = true;
            IsInvalidDateOfBirthText = string.Format(AppResources.OtherPolicePaymentStepOneDateInvalid);

            if (SelectedMonth is null
                && SelectedDay is null
                && SelectedYear is null)
            {
                isEmptyOrNull = true;
                IsValidDateOfBirth = false;
            }

            // The submit state is refreshed only once all three parts of the date are chosen.
            if (SelectedMonth is not null
                && SelectedDay is not null
                && SelectedYear is not null)
            {
                EnableSubmitButton();
            }

            return isEmptyOrNull;
        }

        /// <summary>
        /// Passes only an all-digit value of exactly four characters. For example, "123" and "12a4"
        /// fail while "1234" passes. The whitespace check is needed because the
        /// RegularExpressionAttribute treats null and empty values as valid.
        /// </summary>
        public bool IsSsnValid()
        {
            bool isInvalid = true;
            IsValidSsn = false;
            IsInvalidLastSsnText = string.Format(AppResources.ChangePolicy_RequieredLastSsn);

            var regex = new RegularExpressionAttribute("^[0-9]+$");

            if (regex.IsValid(LastSsnValue)
                && !string.IsNullOrWhiteSpace(LastSsnValue)
                && LastSsnValue.Length == LastSsnLenght)
            {
                isInvalid = false;
                IsValidSsn = true;
            }

            EnableSubmitButton();
            return isInvalid;
        }

        /// <summary>
        /// Non-digits are stripped first, so formatted input such as "(555) 123-4567" counts as 10
        /// digits. An empty phone is valid, while "555123", with 6 digits, is not. The method
        /// returns the inverse of IsValidPhone, matching the other checks.
        /// </summary>
        public bool IsPhoneValid()
        {
            string cellphone = string.Empty;

            if (!string.IsNullOrEmpty(PhoneValue))
            {
                cellphone = new string(PhoneValue.Where(char.IsDigit).ToArray());
            }

            IsValidPhone = (string.IsNullOrEmpty(cellphone) && cellphone.Length == 0) || (!string.IsNullOrEmpty(cellphone) && cellphone.Length == PhoneLenght);
            IsInvalidPhoneText = IsValidPhone ? null : AppResources.Menu_EditInformationPopUp_InvalidCellphone;

            EnableSubmitButton();
            return !IsValidPhone;
        }

        /// <summary>
        /// Any non-blank value made only of digits passes. There is no length rule.
        /// </summary>
        public bool IsMemberIdValid()
        {
            bool isInvalid = true;
            IsValidMemberId = false;
            IsInvalidMemberIdText = string.Format(AppResources.ChangePolicy_RequieredContractNumber);

            var regex = new RegularExpressionAttribute("^[0-9]+$");
            if (!string.IsNullOrWhiteSpace(MemberId)
                && regex.IsValid(MemberId))
            {
                isInvalid = false;
                IsValidMemberId = true;
            }

            EnableSubmitButton();
            return isInvalid;
        }

        /// <summary>
        /// Each code in the list overwrites ErrorResponseText, so only the message for the last
        /// code is shown. Codes that are not listed here get the generic change-policy error.
        /// </summary>
        private void ManageResponseError(List<ChangePolicyResponseEnum> responses)
        {
            foreach (var response in responses)
            {
                ErrorResponseText = response switch
                {
                    ChangePolicyResponseEnum.MemberNotEligible => AppResources.ChangePolicy_Error_Response_MemberNotEligible,
                    ChangePolicyResponseEnum.MemberNotFound => AppResources.ChangePolicy_Error_Response_MemberNotFound,
                    ChangePolicyResponseEnum.MemberUndefinedLob => AppResources.ChangePolicy_Error_Response_MemberUndefinedLob,
                    ChangePolicyResponseEnum.MemberIdAlreadyExists => AppResources.ChangePolicy_Error_Response_MemberIdAlreadyExists,
                    ChangePolicyResponseEnum.MemberSSNMismatch => AppResources.ChangePolicy_Error_Response_MemberSSNMismatch,
                    ChangePolicyResponseEnum.MemberDateOfBirthMismatch => AppResources.ChangePolicy_Error_Response_MemberDateOfBirthMismatch,
                    _ => AppResources.ChangePolicy_Error_Response,
                };
            }
        }
    }
}
