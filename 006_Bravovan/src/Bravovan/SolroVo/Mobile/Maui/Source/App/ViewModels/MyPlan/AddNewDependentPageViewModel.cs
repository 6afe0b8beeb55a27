/*
 * Collects a new dependent's details on a form, checks them and sends an add-dependent request for
 * the signed-in member. On page start, LoadPage fills the gender and relationship lists from the
 * dependents service, builds the day, month and year pickers and reads the current user from
 * storage. Each field has a validator that sets an Invalid flag and, only when asked to, shows or
 * hides its message. ValidButton combines those flags with the attached files into
 * IsContinueEnabled. Continue asks for confirmation, posts the dependent, sends an AddDependent
 * message and navigates back.
 */
using CommunityToolkit.Mvvm.Input;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Base;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Configuration;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog.Parameters;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Logs;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Storage;
using CommunityToolkit.Mvvm.ComponentModel;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Models;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Dependents;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Plan.ApiResources;
using System.Collections.ObjectModel;
using System.Globalization;
using CommunityToolkit.Mvvm.Messaging;
using System.ComponentModel.DataAnnotations;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Controls.File;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.TextResources;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Messages;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Helpers;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Authentication;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.TextResource;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.User;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Navigation;
using CommunityToolkit.Maui.Core;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.MyPlan;

public partial class AddNewDependentPageViewModel : ViewModelBase
{
    private readonly IDialogManager _dialogManager;
    private readonly IStorageManager _storageManager;
    private readonly ILogManager _logManager;
    private readonly IDependentsService _dependentsService;
    /// <summary>
    /// ValidateForm compares its fieldId argument against these ids, so only the field with a
    /// matching id shows its error. The two public ids let the view pass the right key.
    /// </summary>
    public readonly string FullNameFieldId;
    private readonly string _relationshipId;
    private readonly string _dateOfBirthId;
    private readonly string _genderId;
    public readonly string SocialSecurityId;
    private bool _addingNewDependent;
    /// <summary>
    /// These limits are read from configuration once per type. The full name's maximum length is
    /// the first-name maximum plus the last-name maximum.
    /// </summary>
    private static readonly int _firstNameMaxLength = ConfigurationManager.Settings.ContactFormConstraintsFistNameMaxLength;
    private static readonly int _lastNameMaxLength = ConfigurationManager.Settings.ContactFormConstraintsLastNameMaxLenght;
    private static readonly int _memberMinimumYearSelect = ConfigurationManager.Settings.OtherPaymentsMinimumYearSelect;
    private static readonly int _memberMinimumDaySelect = ConfigurationManager.Settings.OtherPaymentsMinimumDaySelect;
    private static readonly int _memberMaxDaySelect = ConfigurationManager.Settings.OtherPaymentsMaxDaySelect;
    /// <summary>
    /// Loaded in LoadPage and read by Continue for the member id, role and name. Continue needs
    /// LoadPage to have finished first.
    /// </summary>
    private User _currentUser;
    private string _relationshipValue;
    [ObservableProperty]
    private bool _isVisibleErrorFiles;
    [ObservableProperty]
    private bool _isContinueEnabled;
    public AddNewDependentPageViewModel(INavigationService navigationService, ITextResourceManager textResourceManager,
        IPopupService popupService, IDialogManager dialogManager, IAuthenticationManager authenticationManager,
        IUserService userService, ILogManager logManager, IStorageManager storageManager, IDependentsService dependentsService)
        : base(navigationService, textResourceManager, popupService, dialogManager, authenticationManager, userService, logManager)
    {
        _dialogManager = dialogManager;
        _storageManager = storageManager;
        _logManager = logManager;
        _dependentsService = dependentsService;
        FullNameFieldId = nameof(FullNameValue);
        _relationshipId = nameof(SelectedRelationship);
        _dateOfBirthId = "DateOfBirth";
        _genderId = nameof(Genders);
        SocialSecurityId = nameof(SecuritySocialValue);
        // The entries start empty as their controls do, so binding them raises no text change.
        _fullNameValue = string.Empty;
        _securitySocialValue = string.Empty;
        _genders = [];
    }

    /// <summary>
    /// Holds the free-text relationship entered when "other" is chosen, and is sent as
    /// OptionalRelationship. SetProperty raises a change only when the value differs.
    /// </summary>
    public string OtherRelationshipValue
    {
        get
        {
            return _relationshipValue;
        }

        set
        {
            _ = SetProperty(ref _relationshipValue, value);
        }
    }

    [ObservableProperty]
    private string _fullNameValue;
    [ObservableProperty]
    private string _alertFullNameValue;
    [ObservableProperty]
    private bool _isVisibleFullNameAlert;
    [ObservableProperty]
    private bool _isInvalidFullName;
    [ObservableProperty]
    private bool _isInvalidRelationship;
    [ObservableProperty]
    private bool _showInvalidRelationship;
    [ObservableProperty]
    private bool _showAdditionalMessageRelationship;
    [ObservableProperty]
    private bool _showAdditionalRelationshipField;
    [ObservableProperty]
    private string _invalidRelationshipText;
    [ObservableProperty]
    private bool _showInvalidGender;
    [ObservableProperty]
    private bool _isGettingGenders;
    [ObservableProperty]
    private bool _backToDependent;
    [ObservableProperty]
    private string _invalidGenderText;
    [ObservableProperty]
    private bool _isInvalidGender;
    [ObservableProperty]
    private bool _isInvalidDateOfBirth;
    [ObservableProperty]
    private string _invalidDateOfBirthText;
    [ObservableProperty]
    private bool _showInvalidDateOfBirthText;
    [ObservableProperty]
    private bool _showInvalidGenderText;
    [ObservableProperty]
    private string _securitySocialValue;
    [ObservableProperty]
    private string _alertSocialSecurityValue;
    [ObservableProperty]
    private bool _isVisibleSocialSecurityAlert;
    [ObservableProperty]
    private bool _isInvalidSocialSecurity;
    [ObservableProperty]
    private FileControl _fileControl;
    [ObservableProperty]
    private Day _selectedDay;
    [ObservableProperty]
    private Month _selectedMonth;
    [ObservableProperty]
    private Year _selectedYear;
    [ObservableProperty]
    private ObservableCollection<GenderDto> _genders;
    [ObservableProperty]
    private ObservableCollection<Month> _monthsList;
    [ObservableProperty]
    private ObservableCollection<Year> _yearsList;
    [ObservableProperty]
    private ObservableCollection<Day> _daysList;
    /// <summary>
    /// A plain auto-property with no change notice of its own, so LoadPage raises the notice after
    /// GetRelationships replaces it.
    /// </summary>
    public ObservableCollection<Relationship> Relationships { get; set; }
    private Relationship _selectedRelationship;

    /// <summary>
    /// Setting a relationship updates the student message and the "other" text field, then
    /// validates with the error shown, so picking an item with Id 0 shows the required message at
    /// once.
    /// </summary>
    public Relationship SelectedRelationship
    {
        get
        {
            return _selectedRelationship;
        }
        set
        {
            _selectedRelationship = value;
            OnSelectedRelationship(value);
            ValidateRelationship(true);
            OnPropertyChanged(nameof(SelectedRelationship));
        }
    }

    /// <summary>
    /// With the default empty fieldId no id matches, so every flag and the button state are
    /// refreshed while all messages stay hidden. Passing one field's id shows only that field's
    /// error. The return value is the resulting IsContinueEnabled.
    /// </summary>
    public bool ValidateForm(string fieldId = "")
    {
        // Allows letters, digits, apostrophes, periods, hyphens, spaces and the listed Unicode
        // letter ranges. Digits pass this pattern but are rejected separately in ValidateFullName.
        RegularExpressionAttribute onlyLettersValidator = new("^[a-zA-Z0-9\\'\\.\\- \\u00C0-\\u1FFF\\u2C00-\\uD7FF]+$");

        ValidateFullName(fieldId.Equals(FullNameFieldId), onlyLettersValidator);
        ValidateRelationship(fieldId.Equals(_relationshipId));
        ValidateDateOfBirth(fieldId.Equals(_dateOfBirthId));
        ValidateGender(fieldId.Equals(_genderId));
        ValidateSocialSecurity(fieldId.Equals(SocialSecurityId));
        ValidButton();

        return IsContinueEnabled;
    }
    [RelayCommand]
    public void OnFilesChanged(object obj)
    {
        // The files error shows whenever no file is attached, and the button state is recomputed
        // straight after.
        IsVisibleErrorFiles = FileControl.Count() < 1;
        ValidButton();
    }
    public override async Task InitializeAsync()
    {
        await LoadPage();
    }
    private async Task LoadPage()
    {
        // Genders and relationships are fetched before the pickers are built and the user is read.
        // An exception from either fetch is handled by ExecuteServiceCallOnPageAsync.
        await ExecuteServiceCallOnPageAsync(async () =>
        {
            await GetGenders();
            await GetRelationships();
            GetDatePickersInformation();
            _currentUser = await _storageManager.GetCurrentUserInformationAsync();
            OnPropertyChanged(nameof(Relationships));
        }, false, true, true);
    }
    private void ValidateFullName(bool showError, RegularExpressionAttribute onlyLettersValidator)
    {
        // The name fails if it is blank, fails the pattern, contains any digit, or is longer than
        // both limits combined. For example, limits of 30 and 40 reject a 71-character name.
        IsInvalidFullName = string.IsNullOrWhiteSpace(FullNameValue) || !onlyLettersValidator.IsValid(FullNameValue) ||
                            FullNameValue.Length > (_firstNameMaxLength + _lastNameMaxLength) ||
                            FullNameValue.Any(char.IsDigit);

        // Each validator follows the same three-way pattern: invalid with showError sets and shows
        // the message, valid clears and hides it, and invalid without showError only hides it,
        // leaving the old text in place.
        if (IsInvalidFullName && showError)
        {
            AlertFullNameValue = string.IsNullOrWhiteSpace(FullNameValue) ? AppResources.AddDependents_FullNameRequiredError : AppResources.AddDependents_FullNameFormatError;
            IsVisibleFullNameAlert = true;
        }
        else if (!IsInvalidFullName)
        {
            AlertFullNameValue = "";
            IsVisibleFullNameAlert = false;
        }
        else if (!showError)
        {
            IsVisibleFullNameAlert = false;
        }

        ValidButton();
    }
    private void ValidateSocialSecurity(bool showError)
    {
        // Flags the value when it is blank, when it contains anything other than digits and dashes,
        // or when it is not 11 characters long. 11 is the length of the dashed form, e.g. 123-45-6789.
        IsInvalidSocialSecurity = string.IsNullOrWhiteSpace(SecuritySocialValue) || (!string.IsNullOrWhiteSpace(SecuritySocialValue) &&
                                    (!SecuritySocialValue.All(c => char.IsNumber(c) || c == '-') || !(SecuritySocialValue.Length == 11)));

        if (IsInvalidSocialSecurity && showError)
        {
            AlertSocialSecurityValue = string.IsNullOrWhiteSpace(SecuritySocialValue) ? AppResources.AddDependents_SocialSecurityRequiredError : AppResources.AddDependents_SocialSecurityFormatError;
            IsVisibleSocialSecurityAlert = true;
        }
        else if (!IsInvalidSocialSecurity)
        {
            AlertSocialSecurityValue = "";
            IsVisibleSocialSecurityAlert = false;
        }
        else if (!showError)
        {
            IsVisibleSocialSecurityAlert = false;
        }

        ValidButton();
    }
    private void ValidateRelationship(bool showError)
    {
        // A relationship with Id 0 is treated the same as no selection.
        bool isValidRelationship = SelectedRelationship != null && SelectedRelationship.Id != 0;
        IsInvalidRelationship = !isValidRelationship;

        if (IsInvalidRelationship && showError)
        {
            InvalidRelationshipText = AppResources.AddDependents_RelationshipErrorRequired;
            ShowInvalidRelationship = true;
        }
        else if (!IsInvalidRelationship)
        {
            InvalidRelationshipText = "";
            ShowInvalidRelationship = false;
        }
        else if (!showError)
        {
            ShowInvalidRelationship = false;
        }

        ValidButton();
    }
    private void ValidateGender(bool showError)
    {
        // SelectGender keeps at most one gender selected, so SingleOrDefault finds either that one
        // or none.
        bool isValidGender = Genders.SingleOrDefault(x => x.IsSelected) != null;


        if (!isValidGender && showError)
        {
            InvalidGenderText = AppResources.AddDependents_GenderErrorRequired;
            ShowInvalidGenderText = true;
        }
        else if (isValidGender)
        {
            InvalidGenderText = "";
            ShowInvalidGenderText = false;
        }
        else if (!showError)
        {
            ShowInvalidGenderText = false;
        }
        // The flag is set after the message branches, so ValidButton reads the new value.
        IsInvalidGender = !isValidGender;
        ValidButton();
    }
    private void ValidateDateOfBirth(bool showError)
    {
        // Until all three pickers have a value the date is flagged invalid. The message and the
        // button state are left as they were.
        if (SelectedDay == null || SelectedMonth == null || SelectedYear == null)
        {
            IsInvalidDateOfBirth = true;
            return;
        }

        bool isValidFormat = !string.IsNullOrWhiteSpace(SelectedDay.DayNumber) && !string.IsNullOrWhiteSpace(SelectedMonth.MonthName) && !string.IsNullOrWhiteSpace(SelectedYear.YearNumber);

        if (!isValidFormat && showError)
        {
            ShowInvalidDateOfBirthText = true;
            InvalidDateOfBirthText = AppResources.Invite_Form_DateOfBirthInvalidMessage;
        }
        else if (isValidFormat)
        {
            InvalidDateOfBirthText = "";
            ShowInvalidDateOfBirthText = false;
        }
        else if (!showError)
        {
            ShowInvalidDateOfBirthText = false;
        }
        IsInvalidDateOfBirth = !isValidFormat;
        ValidButton();
    }
    private void ValidButton()
    {
        // Continue is enabled only when every field flag is clear and at least one file is
        // attached.
        IsContinueEnabled = !IsInvalidFullName && !IsInvalidRelationship && !IsInvalidGender && !IsInvalidDateOfBirth && !IsInvalidSocialSecurity && !IsVisibleErrorFiles && FileControl.Count() > 0;
    }
    [RelayCommand]
    private async Task Continue()
    {
        try
        {
            // The button is disabled first. The flag stops a second tap from starting another
            // request while the first one is still awaiting.
            IsContinueEnabled = false;

            if (_addingNewDependent)
            {
                return;
            }

            _addingNewDependent = true;
            ShowMessageParametersWithOptions showParams = new()
            {
                Title = AppResources.AddDependents_RequestAdditionConfirmTitle,
                AcceptText = AppResources.AddDependents_ConfirmModal_Yes,
                CancelText = AppResources.AddDependents_ConfirmModal_No,
            };

            bool isConfirmed = await _dialogManager.ShowMessageAsync(showParams);

            if (isConfirmed)
            {
                string preferredLang = await _storageManager.GetLanguagePreferenceAsync();
                // When no language is stored, the current thread's two-letter culture code is
                // passed to the date parser instead.
                if (string.IsNullOrEmpty(preferredLang))
                {
                    preferredLang = Thread.CurrentThread.CurrentCulture.TwoLetterISOLanguageName;
                }

                // The date is built from the picker texts: the localized month name, the day
                // number and the year number.
                var dateOfBirth = UtilHelper.ParseDateOfBirth(SelectedMonth.MonthName, SelectedDay.DayNumber, SelectedYear.YearNumber, preferredLang);
                var Dependent = new AddDependentDto
                {
                    OptionalRelationship = OtherRelationshipValue,
                    Files = await FileControl.ReturnFiles(),
                    FullName = FullNameValue,
                    Relationship = SelectedRelationship,
                    Gender = (Common.Services.Api.Plan.Gender)Genders.FirstOrDefault(x => x.IsSelected),
                    SocialSecurityNumber = SecuritySocialValue,
                    DateOfBirth = dateOfBirth,
                    MemberId = _currentUser.MemberId,
                    UserRoleId = _currentUser.UserRoleId.HasValue ? _currentUser.UserRoleId.ToString() : string.Empty,
                    MemberName = _currentUser.FirstName + " " + _currentUser.LastName
                };

                bool isSaved = false;
                // The loading dialog is hidden after the service call whether or not it saved.
                // Only a true result logs, notifies and navigates away, so a false result leaves
                // the user on the form.
                await _dialogManager.ShowLoadingAsync();

                await ExecuteServiceCallOnPageAsync(async () =>
                {
                    isSaved = await _dependentsService.AddDependent(Dependent);
                }, false, false, true);

                await _dialogManager.HideDialogsAsync();

                if (isSaved)
                {
                    // The log keeps only the last four digits of the social security number. For
                    // example, "111-22-3333" is logged as "***-**-3333", and a value shorter than
                    // four characters is logged as "***".
                    await _logManager.Log(Common.Constants.AppEnums.LogAction.AddNewDependentSuccess, new
                    {
                        Dependent_Added_By = string.Format("{0} {1}", _currentUser.FirstName, _currentUser.LastName),
                        Other_Relationship = Dependent.OptionalRelationship,
                        Files = Dependent.Files,
                        Full_Name = Dependent.FullName,
                        Relationship = Dependent.Relationship,
                        Gender = Dependent.Gender,
                        Social_Security_Number = string.IsNullOrEmpty(Dependent.SocialSecurityNumber) || Dependent.SocialSecurityNumber.Length < 4
                            ? "***"
                            : "***-**-" + Dependent.SocialSecurityNumber[^4..],
                        Date_Of_Birth = Dependent.DateOfBirth
                    });

                    // Sent before navigating back, so subscribers receive the added-dependent
                    // notice before the previous page shows.
                    WeakReferenceMessenger.Default.Send(new AddDependent(true));
                    await CustomNavigationBack("BackFromNewDependentAdded");
                }
            }
        }
        catch (Exception ex)
        {
            // Any failure in building or sending the request is saved and uploaded as a failed-add
            // log entry with the full exception text. No dialog is shown here.
            await _logManager.SaveAndUpload(Common.Constants.AppEnums.LogAction.AddNewDependentFail, ex.ToString());
        }
        finally
        {
            // Runs on every path, including the early return and a cancelled confirmation, so the
            // button and the guard flag are always reset.
            IsContinueEnabled = true;
            _addingNewDependent = false;
        }
    }

    private void OnSelectedRelationship(Relationship selectedRelationship)
    {
        // Matching is case-insensitive and on a substring, so any relationship name containing
        // "student" shows the extra message.
        if (selectedRelationship.RelationshipName.ToLower().Contains("student"))
        {
            ShowAdditionalMessageRelationship = true;
        }
        else
        {
            ShowAdditionalMessageRelationship = false;
        }

        // Only a relationship named "other", in any letter case, shows the extra text field. Every
        // other choice hides it.
        if (selectedRelationship.RelationshipName.ToLower() == "other" || selectedRelationship.RelationshipName.ToLower() == "other")
        {
            ShowAdditionalRelationshipField = true;
            return;
        }

        ShowAdditionalRelationshipField = false;
    }

    private void TotalNumberOfDaysInMonth(int year, string month)
    {
        if (string.IsNullOrEmpty(month)) return;

        try
        {
            // The month name is parsed back to a number with the current culture. This works
            // because the pickers' names come from that same culture in GetMonthNames.
            var monthNumber = DateTime.ParseExact(month, "MMMM", CultureInfo.CurrentCulture).Month;
            if (year > 0 && monthNumber > 0)
            {
                int daysInMonth = DateTime.DaysInMonth(year, monthNumber);
                // The day list is rebuilt whenever its length differs from the month's length. For
                // example, February 2023 gives 28 days. A chosen day past the month's end is cleared.
                if (DaysList == null || DaysList.Count != daysInMonth)
                {
                    var previousDay = SelectedDay?.DayNumber;
                    DaysList = new ObservableCollection<Day>(Enumerable.Range(1, daysInMonth).Select(d => new Day { DayNumber = d.ToString() }));
                    OnPropertyChanged(nameof(DaysList));
                    // Setting SelectedDay raises OnSelectedDayChanged, which validates the date
                    // again with the error shown.
                    SelectedDay = DaysList.FirstOrDefault(d => d.DayNumber == previousDay);
                    ValidButton();
                }
            }
        }
        catch
        {
            // A month name the current culture can't parse marks the date invalid and shows the
            // required-field message.
            IsInvalidDateOfBirth = true;
            InvalidDateOfBirthText = string.Format(AppResources.Invite_Form_RequiredErrorMessage, AppResources.Invite_Form_DateOfBirth);
            ShowInvalidDateOfBirthText = true;
        }
    }

    private void GetDatePickersInformation()
    {
        GetMonthNames();

        // Offers every year from the configured minimum up to the current year, newest first. The
        // count is the current year minus the minimum, plus one. Sorting the four-digit year
        // strings gives the same order as sorting them as numbers.
        YearsList = new ObservableCollection<Year>(
            Enumerable.Range(_memberMinimumYearSelect, DateTime.Now.Year - _memberMinimumYearSelect + 1)
                .Select(y => new Year { YearNumber = y.ToString() })
                .OrderByDescending(y => y.YearNumber));

        // Before a month and year are chosen, the days run from the configured minimum to the
        // configured maximum. For example, a minimum of 1 and a maximum of 31 gives 31 entries.
        // TotalNumberOfDaysInMonth later replaces this list with the real length of the chosen
        // month.
        DaysList = new ObservableCollection<Day>(
            Enumerable.Range(_memberMinimumDaySelect, (_memberMaxDaySelect - _memberMinimumDaySelect) + 1)
                .Select(d => new Day { DayNumber = d.ToString() }));

    }

    private void GetMonthNames()
    {
        MonthsList = [];

        // MonthNames has a thirteenth entry that is empty for twelve-month calendars, and the
        // empty check skips it. Each name is lowered and then title-cased, so the first letter of
        // each word is capitalized.
        foreach (string month in DateTimeFormatInfo.CurrentInfo.MonthNames)
        {
            if (!string.IsNullOrEmpty(month))
            {
                var nameCapitalized = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(month.ToLower());
                MonthsList.Add(new Month() { MonthName = nameCapitalized });
            }
        }
    }

    private async Task GetGenders()
    {
        try
        {
            // The loading flag is reset in finally, so it clears even when the fetch throws. The
            // exception still reaches LoadPage's caller.
            IsGettingGenders = true;
            var genderResponse = await _dependentsService.GetGenders(true);
            // The list is replaced rather than filled, and change notice is raised again
            // explicitly after the assignment.
            Genders = new ObservableCollection<GenderDto>(genderResponse.Genders.Select(x => (GenderDto)x).ToList());
            OnPropertyChanged(nameof(Genders));
        }
        finally
        {
            IsGettingGenders = false;
        }
    }

    private async Task GetRelationships()
    {
        var relationshipsResult = await _dependentsService.GetRelationships(true);
        Relationships = new ObservableCollection<Relationship>(relationshipsResult.Relationships);
    }

    [RelayCommand]
    private void SelectGender(object obj)
    {
        var gender = obj as GenderDto;
        if (gender != null)
        {
            // Tapping a gender toggles it and clears every other one, so tapping the selected
            // gender again leaves none selected.
            foreach (var item in Genders)
            {
                if (item.Id == gender.Id)
                {
                    item.IsSelected = !item.IsSelected;
                }
                else
                {
                    item.IsSelected = false;
                }
            }

            // The gender is validated with the error shown, then Genders is raised again so the
            // view redraws the selection states.
            ValidateGender(true);
            OnPropertyChanged(nameof(Genders));
        }
    }

    [RelayCommand]
    private async Task OnCustomBack()
    {
        await CustomNavigationBack("BackToMyPlanDependentTab");
    }

    private async Task CustomNavigationBack(string backRouteKey)
    {
        // The back route carries the current BackToDependent value under the key given by the
        // caller. Cancelling and finishing a save use different keys.
        Dictionary<string, object> parameters = new()
        {
            { backRouteKey, BackToDependent},
        };

        await NavigationService.NavigateToAsync(RouteConstants.BackRoute, parameters, 0);
    }

    public override void ApplyQueryAttributes(IDictionary<string, object> query)
    {
        base.ApplyQueryAttributes(query);

        // A missing or null "BackToDependent" entry leaves the current value as it is. A present
        // value must be a bool, or the cast throws.
        if (!query.TryGetValue("BackToDependent", out var value) || value is null)
        {
            return;
        }

        BackToDependent = (bool)value;
    }

    partial void OnSelectedDayChanged(Day value)
    {
        ValidateDateOfBirth(true);
    }

    partial void OnSelectedMonthChanged(Month value)
    {
        // A month change validates the date, then resizes the day list once a year is also chosen.
        ValidateDateOfBirth(true);
        if (SelectedYear != null && SelectedMonth != null)
        {
            TotalNumberOfDaysInMonth(SelectedYear.YearInt, SelectedMonth.MonthName);
        }
    }

    partial void OnSelectedYearChanged(Year value)
    {
        // A year change follows the same path as a month change, so switching to a leap year can
        // rebuild February's day list.
        ValidateDateOfBirth(true);
        if (SelectedYear != null && SelectedMonth != null)
        {
            TotalNumberOfDaysInMonth(SelectedYear.YearInt, SelectedMonth.MonthName);
        }
    }
}
