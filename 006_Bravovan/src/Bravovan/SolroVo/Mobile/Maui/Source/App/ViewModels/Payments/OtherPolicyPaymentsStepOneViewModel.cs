/*
 * Runs the first step of paying another member's policy. The user either types a contract number,
 * the last four SSN digits and a birth date picked from day, month and year lists, or picks a
 * saved policy. The code checks the data, asks the service for that member's payment summary, and
 * navigates to step two with it. OnAppearing must run first, because it loads the current user and
 * stored preferences that later calls read. Failed form lookups raise a retry counter kept in the
 * user preferences, and at the configured limit further attempts are refused until the configured
 * block time has passed.
 */
#region

using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using System.Globalization;
using CommunityToolkit.Maui.Core;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Maui.Layouts;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models.Payments;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Base;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Actions;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Controls.TabMenu.Models;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Exceptions;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Helpers;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Authentication;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Configuration;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Device;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog.Parameters;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Logs;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Storage;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.TextResource;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Models;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.ServiceConsumption.Common.ErrorCode;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.OtherPolicyPayments;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.OtherPolicyPayments.Responses;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Payments;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.User;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Navigation;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.TextResources;
using AppFunctionalities = Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants.AppEnums.AppFunctionalities;
using Lob = Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants.AppEnums.Lob;
using LogAction = Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants.AppEnums.LogAction;
using Member = Bravovan.SolroVo.Mobile.Maui.Source.App.Models.Member;
using User = Bravovan.SolroVo.Mobile.Maui.Source.App.Models.User;
using UserPreferences = Bravovan.SolroVo.Mobile.Maui.Source.App.Models.UserPreferences;

#endregion

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Payments;

[QueryProperty(nameof(ShowBackArrow), "ShowBackArrow")]
public partial class OtherPolicyPaymentsStepOneViewModel(
    INavigationService navigationService,
    ITextResourceManager textResourceManager,
    IPopupService popupService,
    IDialogManager dialogManager,
    ILogManager logManager,
    IStorageManager storageManager,
    IPaymentsService paymentsService,
    IOtherPolicyPaymentsService otherPolicyPaymentsService,
    IDeviceManager deviceManager,
    IAuthenticationManager authenticationManager,
    IUserService userService)
    : ViewModelBase(navigationService, textResourceManager, popupService, dialogManager, authenticationManager,
        userService, logManager)
{
    #region Members and Properties

    private readonly IStorageManager storageManager = storageManager;
    private readonly IPaymentsService paymentsService = paymentsService;
    private readonly IOtherPolicyPaymentsService otherPolicyPaymentsService = otherPolicyPaymentsService;
    private readonly IDeviceManager deviceManager = deviceManager;
    /// <summary>
    /// Read once from configuration when the type is first used; they bound the year and day
    /// pickers built in PopulateFieldsAndProperties.
    /// </summary>
    private static readonly int _memberMinimumYearSelect = ConfigurationManager.Settings.OtherPaymentsMinimumYearSelect;
    private static readonly int _memberMinimumDaySelect = ConfigurationManager.Settings.OtherPaymentsMinimumDaySelect;
    private static readonly int _memberMaxDaySelect = ConfigurationManager.Settings.OtherPaymentsMaxDaySelect;
    /// <summary>
    /// Set in OnAppearing and read by almost every later method, so commands fired before
    /// OnAppearing completes would find it null.
    /// </summary>
    private User CurrentUser { get; set; }

    /// <summary>
    /// Holds the retry counter, last retry time and blocked flag; methods change this object and
    /// then persist it through the storage manager.
    /// </summary>
    private UserPreferences CurrentUserPreferences { get; set; }

    /// <summary>
    /// Only IsDateValid sets this, so it holds the birth date sent to the summary service only
    /// after a validation pass has succeeded.
    /// </summary>
    private DateTime DateResult { get; set; }

    /// <summary>
    /// These three flags are set by the Is...Valid checks and combined in EnableSubmitButton and
    /// ValidateForm.
    /// </summary>
    private bool IsValidDateOfBirth { get; set; }

    private bool IsValidMemberId { get; set; }

    private bool IsValidSsn { get; set; }

    /// <summary>
    /// Filled from the "ShowBackArrow" navigation query parameter; it shows the back button and
    /// decides where HandleBlockedUserAsync sends a blocked user.
    /// </summary>
    public bool ShowBackArrow { get; set; }

    // This constant is set to 4 according to the requirements to support PlanCode 64.
    private const int LastSsnLenght = 4;

    private string _memberId;

    public string MemberId
    {
        get => _memberId;
        set
        {
            // The command runs only when the value really changes, so the reassignment inside
            // TextChangedMemberId re-enters here only for a new value.
            if (SetProperty(ref _memberId, value))
                if (TextChangedMemberIdCommand.CanExecute(_memberId))
                    TextChangedMemberIdCommand.Execute(_memberId);
        }
    }

    /// <summary>
    /// The saved policy that the view-balance and remove actions work on; it must be set through
    /// SetPresavedOption before either action runs.
    /// </summary>
    private GetOtherPoliciesPresavedSummaryResponse _selectedPresaved;

    [ObservableProperty] private List<TabMenuItem> _tabMenuItems;

    #region Entry Properties

    [ObservableProperty] private Day _selectedDay;

    [ObservableProperty] private Month _selectedMonth;

    [ObservableProperty] private Year _selectedYear;

    [ObservableProperty] private string _lastSsnValue;

    #endregion

    #region Objects Ui Properties

    [ObservableProperty] private bool _memberIdEntryHasFocus;

    [ObservableProperty] private bool _isSubmitButtonEnabled;

    [ObservableProperty] private bool _isPresavedSelected;

    [ObservableProperty] private bool _isVisibleMemberIdValidation;

    [ObservableProperty] private bool _isVisibleLastSsnValidation;

    [ObservableProperty] private bool _isVisibleDateOfBirthValidation;

    [ObservableProperty] private bool _isVisibleExtraLimitedPresavedAlert;

    [ObservableProperty] private bool _isEmptyPresaved;

    [ObservableProperty] private bool _isMemberComm;

    [ObservableProperty] private int _lastSsnEntryPosition;

    [ObservableProperty] private ObservableCollection<Member> _membersList = [];

    [ObservableProperty] private ObservableCollection<GetOtherPoliciesPresavedSummaryResponse> _presavedPolicies = [];

    [ObservableProperty] private bool _isPassword;

    [ObservableProperty] private string _passwordIcon;

    [ObservableProperty] private string _preSavedPoliciesCurrentState;

    [ObservableProperty] private string _innerCurrentState;

    [ObservableProperty] private bool _isBackButtonEnabled;

    #endregion

    #region Pickers

    [ObservableProperty] private ObservableCollection<Month> _monthsList = [];
    [ObservableProperty] private ObservableCollection<Year> _yearList = [];
    [ObservableProperty] private ObservableCollection<Day> _daysList = [];

    #endregion

    #region Alerts Messages

    [ObservableProperty] private string _isInvalidDateOfBirthText;

    [ObservableProperty] private string _isInvalidMemberIdText;

    [ObservableProperty] private string? _isInvalidLastSsnText;

    #endregion

    #endregion

    #region Life Cycles

    /// <summary>
    /// Loads the user before the preferences because the preferences are looked up by the user's
    /// member id. It then resets the form to its first tab and builds the pickers. On a fresh
    /// instance the validity flags are false, so EnableSubmitButton leaves submit disabled.
    /// </summary>
    public async Task OnAppearing()
    {
        // Initial Battery
        CurrentUser = await storageManager.GetCurrentUserInformationAsync();
        CurrentUserPreferences = await storageManager.GetUserPreferences(CurrentUser.MemberId);
        CurrentState = "Success";
        InnerCurrentState = "StepOneForm";
        IsBackButtonEnabled = ShowBackArrow;
        IsMemberComm = CurrentUser.Lob == Lob.Commercial;
        PopulateFieldsAndProperties();
        EnableSubmitButton();
        LoadTabMenu();
        // IsPassword was set to true in PopulateFieldsAndProperties, so the open-eye icon is shown
        // to match.
        ChangeIcon(true);
    }

    #endregion

    #region Commands

    [RelayCommand]
    private async Task CompleteStepOne()
    {
        await CompleteStepOneAsync();
    }

    [RelayCommand]
    private async Task OnFormOneButtonClicked()
    {
        //Just show second Tab Title with delay
        await Task.Delay(10);
        await LogManager.Log(LogAction.ViewNewPaymentOtherPoliciePaymentStepOne);
        InnerCurrentState = "StepOneForm";
    }

    /// <summary>
    /// The loading state is set before the service call so the tab shows progress. The final state
    /// is chosen from the collection count once the load finishes.
    /// </summary>
    [RelayCommand]
    private async Task OnSavedPoliciesButtonClicked()
    {
        InnerCurrentState = "PreSavedPolicies";
        PreSavedPoliciesCurrentState = "PreSavedPoliciesLoading";
        await LogManager.Log(LogAction.ViewSavedOtherPolicyPayment);
        await ExecuteServiceCallOnPageAsync(async () => { await LoadPresavedPolicies(); },
            false, false, true);
        PreSavedPoliciesCurrentState = PresavedPolicies.Count > 0
            ? "PreSavedPoliciesSuccess"
            : "PreSavedPoliciesEmpty";
    }

    [RelayCommand]
    private void PresaveCheck()
    {
        // Once five or more policies are saved the limit alert is shown, and the save option can
        // no longer be toggled.
        if (!IsVisibleExtraLimitedPresavedAlert)
            IsPresavedSelected = !IsPresavedSelected;
    }

    [RelayCommand]
    private async Task ViewBalance(object param)
    {
        // The command parameter is ignored; the policy comes from _selectedPresaved, and the
        // presaved path skips form validation and the retry block check.
        await CompleteStepOneAsync(true);
    }

    public void SetPresavedOption(GetOtherPoliciesPresavedSummaryResponse presavedOption)
    {
        _selectedPresaved = presavedOption;
    }

    /// <summary>
    /// Builds the two row actions for a saved policy. View reuses ViewBalanceCommand and remove
    /// wraps DeletePresaved; both act on _selectedPresaved rather than on the argument.
    /// </summary>
    public List<ActionItem> GetActionItem(GetOtherPoliciesPresavedSummaryResponse presavedOption)
    {
        return
        [
            new ActionItem
            {
                ActionIcon = UtilHelper.GetPlatformSpecificImageSource("view"),
                ActionTitle = AppResources.Presaved_OtherPolicy_Item_ViewBalance,
                AppFunctionality = AppFunctionalities.ViewBalancePaymentSaved,
                AppActionType = ActionType.Redirect,
                Command = ViewBalanceCommand
            },
            new ActionItem
            {
                ActionIcon = UtilHelper.GetPlatformSpecificImageSource("remove"),
                ActionTitle = AppResources.Presaved_OtherPolicy_Item_RemovePolicy,
                AppFunctionality = AppFunctionalities.RemovePaymentSaved,
                AppActionType = ActionType.Remove,
                LogActionName = LogAction.DeleteSavedPolicy,
                Command = new AsyncRelayCommand<object>(DeletePresaved),
                IsNotLastItem = false
            }
        ];
    }

    [RelayCommand]
    private void TextChangedMemberId(string value)
    {
        // Null or empty input, including the null set by CleanForm, leaves the field alone.
        if (string.IsNullOrEmpty(value))
            return;
        // Drops the last character and re-enters through the MemberId setter, which repeats until
        // the text is all digits or empty. For example, "12a3" becomes "12a" and then "12"; "a1"
        // becomes "a" and then "".
        if (!new RegularExpressionAttribute(@"^[0-9]+$").IsValid(value)) MemberId = MemberId.Remove(MemberId.Length - 1);
        IsVisibleMemberIdValidation = false;
        IsInvalidMemberIdText = null;
    }

    [RelayCommand]
    private void TootleIsPassword()
    {
        IsPassword = !IsPassword;
        ChangeIcon(IsPassword);
    }

    #endregion

    #region Methods

    /// <summary>
    /// The form path validates first and checks the block before any service call; the presaved
    /// path skips both. Inside the service call, only a CustomValidationException fills
    /// errorMessage. When errorMessage stays empty, the mapped MemberData is passed to step two.
    /// </summary>
    private async Task CompleteStepOneAsync(bool presaved = false)
    {
        // Set Values
        if (!presaved)
        {
            if (!ValidateForm())
                return;

            if (await IsOtherPolicyPaymentBlocked())
            {
                await HandleBlockedUserAsync();
                return;
            }
        }

        var memberData = new MemberData();
        string errorMessage = null;
        await ExecuteServiceCallOnPageAsync(async () =>
        {
            try
            {
                // A saved policy supplies its own member id; otherwise the id typed into the form
                // is used.
                var memberId = presaved ? _selectedPresaved.MemberIdOtherPolicy : MemberId;

                if (!await ValidateCurrentUserCanAllowedFinanceResponse(memberId))
                    throw new CustomValidationException(CustomValidationErrorCode.MemberAccount_NotAllowed);

                var getOtherMemberPaymentSummaryResponse = await GetMemberPaymentSummaryAsync(presaved);

                if (getOtherMemberPaymentSummaryResponse == null)
                    throw new Exception(
                        $"GetMemberPaymentSummaryAsync returned null for MemberId: {memberId}. Unable to proceed.");

                MapMemberData(memberData, getOtherMemberPaymentSummaryResponse);

                if (!presaved)
                {
                    // Reloads the saved list after a lookup that was asked to save the policy, so
                    // the saved tab shows it.
                    if (IsPresavedSelected) await LoadPresavedPolicies();
                    UpdateRetriesOnSuccess();
                }
            }
            catch (CustomValidationException ex)
            {
                // Only form lookups count toward the retry limit; errors from a saved policy do
                // not.
                if (!presaved) UpdateRetriesOnError();
                errorMessage = GetErrorMessageFromException(ex);
            }
        }, false, true, true);

        if (string.IsNullOrEmpty(errorMessage))
        {
            await LogManager.Log(LogAction.ViewOtherPolicyPaymentsStepTwo);
            await NavigationService.NavigateToAsync(RouteConstants.OtherPolicyPaymentsStepTwo,
                new Dictionary<string, object> { { "MemberData", memberData } });
            return;
        }

        // UpdateRetriesOnError raises the count before its first await, so this check already sees
        // the new failure. With a limit of 3, the third failure shows the block dialog instead of
        // the error message.
        if (await IsOtherPolicyPaymentBlocked())
        {
            await HandleBlockedUserAsync();
            return;
        }

        await LogManager.Log(LogAction.ClosePopUpOnValidationOtherPayment, CurrentUser.MemberId);
        await DialogManager.ShowMessageAsync(new ShowMessageParametersWithButton
        {
            Title = AppResources.GenericExceptionModalTitle,
            Message = errorMessage,
            ButtonText = AppResources.DialogManager_OkButton
        });
    }

    /// <summary>
    /// Only a request for the user's own member id is checked against the finance service; any
    /// other id returns true. A null response also passes, because the property pattern matches
    /// only a non-null response whose Pay is false.
    /// </summary>
    private async Task<bool> ValidateCurrentUserCanAllowedFinanceResponse(string memberId)
    {
        var isValid = true;
        if (memberId != CurrentUser.MemberId)
            return isValid;

        var getMemberAllowedFinanceResponse = await paymentsService.GetMemberAllowedFinance(CurrentUser.MemberId);
        if (getMemberAllowedFinanceResponse is { Pay: false })
            isValid = false;

        return isValid;
    }

    /// <summary>
    /// A saved policy sends its stored birth date and SSN with the save flag off. The form sends
    /// DateResult, the typed digits and the current save choice.
    /// </summary>
    private async Task<GetOtherMemberPaymentSummaryResponse> GetMemberPaymentSummaryAsync(bool presaved)
    {
        if (presaved)
        {
            return await otherPolicyPaymentsService.GetOtherMemberPaymentSummary(
                _selectedPresaved.MemberIdOtherPolicy,
                _selectedPresaved.BirthDateOtherPolicy,
                _selectedPresaved.SSNOtherPolicy,
                false,
                CurrentUser.MemberId,
                CurrentUser.UserRoleId);
        }

        return await otherPolicyPaymentsService.GetOtherMemberPaymentSummary(
            MemberId, DateResult, LastSsnValue, IsPresavedSelected,
            CurrentUser.MemberId, CurrentUser.UserRoleId);
    }

    private static void MapMemberData(MemberData target, GetOtherMemberPaymentSummaryResponse source)
    {
        target.MemberId = source.MemberID;
        target.PlanName = source.PlanName;
        target.FullName = source.FullName;
        target.Email = source.Email;
        target.Phone = source.Phone;
        target.Balance = source.Balance;
        target.ExpirationDate = source.ExpirationDate;
        target.MemberCanAccessBalance = source.MemberCanAccessBalance;
    }

    /// <summary>
    /// Maps each known validation code to its user message; a code not listed here raises
    /// SwitchExpressionException.
    /// </summary>
    private static string GetErrorMessageFromException(CustomValidationException ex)
    {
        return ex.CustomValidationErrorCode switch
        {
            CustomValidationErrorCode.OtherPolicyPayments_MemberNotCommercial =>
                AppResources.Payments_OtherPolicyPayments_Step1_MemberNotCommercial,
            CustomValidationErrorCode.OtherPolicyPayments_MemberNotElegible or
                CustomValidationErrorCode.OtherPolicyPayments_MemberNotExistsOrNotElegible =>
                AppResources.Payments_OtherPolicyPayments_Step1_MemberNotExistsOrNotElegible,
            CustomValidationErrorCode.OtherPolicyPayments_NotIndividualPlanOrNotMain =>
                AppResources.Payments_OtherPolicyPayments_Step1_NotIndividualPlanOrNotNotMain,
            CustomValidationErrorCode.OtherPolicyPayments_FinanceFunctionalitiesNotAllowed =>
                AppResources.Payments_OtherPolicyPayments_Step1_FinanceFunctionalitiesNotAllowed,
            CustomValidationErrorCode.OtherPolicyPayments_NoPermissionToPay =>
                AppResources.Payments_OtherPolicyPayments_Step1_NoPermissionToPay,
            CustomValidationErrorCode.MemberAccount_NotAllowed =>
                AppResources.MyPayments_MyPayments_MemberPolicyNotAllowedMessage
        };
    }

    /// <summary>
    /// Each check sets its own visibility flag. IsDateValid runs last and overwrites the date flag
    /// set by IsDateEntriesNotNullOrEmptyValid, and it also stores DateResult for the service call.
    /// </summary>
    private bool ValidateForm()
    {
        IsVisibleMemberIdValidation = IsMemberIdValid();
        IsVisibleLastSsnValidation = IsSsnValid();
        IsVisibleDateOfBirthValidation = IsDateEntriesNotNullOrEmptyValid();
        var isValidDateTime = IsDateValid(SelectedMonth?.MonthName, SelectedDay?.DayInt, SelectedYear?.YearInt);

        var isValid = IsValidMemberId && IsValidSsn && IsValidDateOfBirth && isValidDateTime;
        return isValid;
    }

    /// <summary>
    /// Returns true when the validation message should be shown, which is the opposite of
    /// IsValidMemberId. For example, "123" gives false with IsValidMemberId true, while "" or
    /// "12-3" gives true.
    /// </summary>
    public bool IsMemberIdValid()
    {
        var isValid = true;
        IsValidMemberId = false;
        IsInvalidMemberIdText = AppResources.OtherPolicePaymentStepOneRequieredContractNumber;
        RegularExpressionAttribute regexNumberPattern = new(@"^[0-9]+$");
        if (!string.IsNullOrWhiteSpace(MemberId) && regexNumberPattern.IsValid(MemberId))
        {
            isValid = false;
            IsValidMemberId = true;
        }

        EnableSubmitButton();

        return isValid;
    }

    /// <summary>
    /// Same inverted return as IsMemberIdValid. The regex alone accepts null or empty text, so the
    /// whitespace and exact-length tests are what reject them. "1234" passes; "123" and "12345" do
    /// not.
    /// </summary>
    public bool IsSsnValid()
    {
        var isValid = true;
        IsValidSsn = false;
        IsInvalidLastSsnText = AppResources.OtherPolicePaymentStepOneRequieredLastSsn;
        RegularExpressionAttribute regexNumberPattern = new(@"^[0-9]+$");
        if (regexNumberPattern.IsValid(LastSsnValue) && !string.IsNullOrWhiteSpace(LastSsnValue) &&
            LastSsnValue.Length == LastSsnLenght)
        {
            isValid = false;
            IsValidSsn = true;
        }

        EnableSubmitButton();

        return isValid;
    }

    /// <summary>
    /// Only an entirely empty date counts as invalid here. A partly filled date passes and is
    /// rejected later by IsDateValid.
    /// </summary>
    public bool IsDateEntriesNotNullOrEmptyValid()
    {
        var isValid = false;
        IsValidDateOfBirth = true;
        IsInvalidDateOfBirthText = AppResources.OtherPolicePaymentStepOneDateInvalid;
        if (SelectedMonth == null && SelectedDay == null && SelectedYear == null)
        {
            isValid = true;
            IsValidDateOfBirth = false;
        }

        // Re-evaluates the submit button only once all three pickers have a value.
        if (SelectedMonth != null && SelectedDay != null && SelectedYear != null)
            EnableSubmitButton();

        return isValid;
    }

    /// <summary>
    /// Any missing part or impossible date, such as February 30 or February 29 in a non-leap year,
    /// makes the DateTime constructor or the explicit check throw. The catch turns that into the
    /// visible date error.
    /// </summary>
    private bool IsDateValid(string month, int? day, int? year)
    {
        try
        {
            if (string.IsNullOrWhiteSpace(month) || day == null || year == null)
                throw new ArgumentException("Invalid date components");

            // The picker month names come from the current culture, so parsing with the same
            // culture turns them back into month numbers.
            var monthValue = DateTime
                .ParseExact(month, "MMMM", CultureInfo.CurrentCulture).Month;

            DateResult = new DateTime(year.Value, monthValue, day.Value);

            IsVisibleDateOfBirthValidation = false;
            IsInvalidDateOfBirthText = null;
            return true;
        }
        catch
        {
            IsVisibleDateOfBirthValidation = true;
            IsInvalidDateOfBirthText = AppResources.OtherPolicePaymentStepOneDateInvalid;
            return false;
        }
    }


    private void PopulateFieldsAndProperties()
    {
        GetMonthNames();

        // Years run from the configured minimum up to the current year inclusive, newest first. A
        // minimum 30 years back gives 31 entries. Sorting the strings matches numeric order
        // because all entries have the same digit count.
        var yearList = new ObservableCollection<string>(Enumerable
            .Range(_memberMinimumYearSelect, (DateTime.Now.Year - _memberMinimumYearSelect) + 1)
            .Select(n => n.ToString())
            .OrderByDescending(y => y));

        YearList = new ObservableCollection<Year>(yearList.Select(y => new Year { YearNumber = y.ToString() }));

        // Initial day range from configuration; with a minimum of 1 and a maximum of 31 it would
        // list 1 to 31 until a year and month narrow it.
        DaysList = new ObservableCollection<Day>(Enumerable.Range(_memberMinimumDaySelect,
                (_memberMaxDaySelect - _memberMinimumDaySelect) + 1)
            .Select(n => new Day { DayNumber = n.ToString() }));

        IsInvalidMemberIdText = null;
        IsVisibleLastSsnValidation = false;
        IsVisibleMemberIdValidation = false;
        IsVisibleDateOfBirthValidation = false;
        IsPassword = true;
    }

    private void GetMonthNames()
    {
        // MonthNames holds an empty thirteenth entry, which the filter removes. Names are
        // lower-cased and then title-cased for display.
        var months = DateTimeFormatInfo.CurrentInfo.MonthNames
            .Where(month => !string.IsNullOrEmpty(month))
            .Select(month => CultureInfo.CurrentCulture.TextInfo.ToTitleCase(month.ToLower()))
            .ToList();

        // When the selected year is the current one, only months up to the current month are kept,
        // e.g. the first four in April.
        if (SelectedYear != null && SelectedYear.YearInt == DateTime.Now.Year)
        {
            var monthsToSkip = DateTime.Now.Month;
            months = months.Take(monthsToSkip).ToList();
        }

        MonthsList = new ObservableCollection<Month>(months.Select(m => new Month { MonthName = m }));
    }

    /// <summary>
    /// Resizes the day list to the real length of the chosen month, e.g. 29 for February in a leap
    /// year. It skips the rebuild when the count already matches, so the list is not replaced
    /// needlessly. SelectedDay is left unchanged.
    /// </summary>
    private void TotalNumberOfDaysInMonth(int year, string month)
    {
        if (string.IsNullOrEmpty(month))
            return;
        try
        {
            var monthNumber = DateTime.ParseExact(month, "MMMM", CultureInfo.CurrentCulture).Month;
            if (year <= 0 || monthNumber <= 0) return;
            var totalNumberOfDays = DateTime.DaysInMonth(year, monthNumber);
            if (DaysList.Count == totalNumberOfDays)
                return;

            DaysList = new ObservableCollection<Day>(Enumerable.Range(1, totalNumberOfDays)
                .Select(n => new Day { DayNumber = n.ToString() }));
        }
        catch
        {
            IsVisibleDateOfBirthValidation = true;
            IsInvalidDateOfBirthText = AppResources.OtherPolicePaymentStepOneDateInvalid;
        }
    }

    /// <summary>
    /// Both change handlers need a year and a month name before they resize the day list, so
    /// picking in either order works.
    /// </summary>
    partial void OnSelectedMonthChanged(Month value)
    {
        if (SelectedYear != null)
            TotalNumberOfDaysInMonth(SelectedYear.YearInt, value?.MonthName);
    }

    partial void OnSelectedYearChanged(Year value)
    {
        if (value != null)
            TotalNumberOfDaysInMonth(value.YearInt, SelectedMonth?.MonthName);
    }

    /// <summary>
    /// The button follows the three stored flags, so it updates only when one of the Is...Valid
    /// checks runs.
    /// </summary>
    private void EnableSubmitButton()
    {
        IsSubmitButtonEnabled = IsValidDateOfBirth && IsValidMemberId && IsValidSsn;
    }

    private async Task LoadPresavedPolicies()
    {
        // UserRoleId.Value throws if the current user has no role id.
        var presavedPolicies =
            await otherPolicyPaymentsService.GetPresavedOtherPolicies(CurrentUser.MemberId,
                CurrentUser.UserRoleId.Value);
        if (presavedPolicies is { Count: > 0 })
        {
            // The collection is replaced only when the service returns items; an empty or null
            // result just marks the list empty.
            PresavedPolicies = new ObservableCollection<GetOtherPoliciesPresavedSummaryResponse>();
            presavedPolicies.ForEach(x => { PresavedPolicies.Add(x); });
            // Five saved policies is the threshold for the limit alert, which also locks
            // PresaveCheck.
            IsVisibleExtraLimitedPresavedAlert = PresavedPolicies.Count >= 5;
            IsEmptyPresaved = false;
            // The last row gets no separator line.
            if (PresavedPolicies.Count > 0)
                PresavedPolicies.LastOrDefault().HasSeparator = false;
        }
        else
        {
            IsEmptyPresaved = true;
        }
    }

    /// <summary>
    /// Asks for confirmation first. After the service reports success, the matching row is removed
    /// locally and the limit and empty flags are recomputed, with no reload of the list.
    /// </summary>
    private async Task DeletePresaved(object param)
    {
        var showMessageParameters = new ShowMessageParametersWithOptions
        {
            Title = AppResources.RemoveOtherPolicy_ConfirmationMessage_Title,
            AcceptText = AppResources.RemoveOtherPolicy_ConfirmationMessage_Yes,
            CancelText = AppResources.RemoveOtherPolicy_ConfirmationMessage_No
        };

        if (await DialogManager.ShowMessageAsync(showMessageParameters))
            await ExecuteServiceCallOnPageAsync(async () =>
            {
                if (await otherPolicyPaymentsService.DeletePresavedPolicie(_selectedPresaved.Id))
                {
                    PresavedPolicies.Remove(PresavedPolicies.FirstOrDefault(x => x.Id == _selectedPresaved.Id));
                    IsVisibleExtraLimitedPresavedAlert = PresavedPolicies.Count >= 5;
                    IsEmptyPresaved = PresavedPolicies.Count == 0;
                }
            }, false, false, true);
    }

    #region HandleTries

    /// <summary>
    /// Declared async void: the caller continues as soon as the count and time are updated in
    /// memory, without waiting for the save to finish.
    /// </summary>
    private async void UpdateRetriesOnError()
    {
        CurrentUserPreferences.OtherPaymentsRetryCount++;
        CurrentUserPreferences.OtherPaymentsLasRetryDate = DateTime.Now;
        await storageManager.SetUserPreferences(CurrentUserPreferences);
    }

    /// <summary>
    /// A successful form lookup clears the counter and the blocked flag.
    /// </summary>
    private async void UpdateRetriesOnSuccess()
    {
        CurrentUserPreferences.OtherPaymentsRetryCount = 0;
        CurrentUserPreferences.OtherPaymentsLasRetryDate = DateTime.Now;
        CurrentUserPreferences.IsOtherPaymentBlocked = false;
        await storageManager.SetUserPreferences(CurrentUserPreferences);
    }

    /// <summary>
    /// Blocks when the retry count has reached the configured limit and the block time since the
    /// last retry has not passed. For example, with a limit of 3 and 300 seconds, a check 120 s
    /// after the third failure returns true. A check at 300 s or later resets and saves the counter
    /// and returns false.
    /// </summary>
    private async Task<bool> IsOtherPolicyPaymentBlocked()
    {
        var currentRetryCount = CurrentUserPreferences.OtherPaymentsRetryCount;
        var lastRetryTimestamp = CurrentUserPreferences.OtherPaymentsLasRetryDate;
        var timeBlockedInSeconds = ConfigurationManager.Settings.PaymentsRetriesBlockedTime;
        var retryLimit = ConfigurationManager.Settings.PaymentsRetriesQuantity;
        var resetTimestamp = lastRetryTimestamp.AddSeconds(timeBlockedInSeconds);
        var currentTimestamp = DateTime.Now;

        if (currentRetryCount >= retryLimit && currentTimestamp < resetTimestamp)
            return true;

        if (currentRetryCount >= retryLimit && currentTimestamp >= resetTimestamp)
        {
            CurrentUserPreferences.OtherPaymentsRetryCount = 0;
            CurrentUserPreferences.OtherPaymentsLasRetryDate = currentTimestamp;
            CurrentUserPreferences.IsOtherPaymentBlocked = false;
            await storageManager.SetUserPreferences(CurrentUserPreferences);
        }

        return false;
    }

    /// <summary>
    /// Persists the blocked flag and logs before showing the dialog. A user who came with a back
    /// arrow is sent back; otherwise navigation goes to the home page from the root.
    /// </summary>
    private async Task HandleBlockedUserAsync()
    {
        CurrentUserPreferences.IsOtherPaymentBlocked = true;
        await storageManager.SetUserPreferences(CurrentUserPreferences);
        await LogManager.Log(LogAction.OtherPolicyPaymentsBlockedAltert, CurrentUser.MemberId);
        var showMessageParameters = new ShowMessageParametersWithButton
        {
            Title = AppResources.Payments_OtherPolicyPayments_Step1_PaymentRetryErrorTitle,
            Message = AppResources.Payments_OtherPolicyPayments_Step1_PaymentRetryErrorDescription,
            ButtonText = AppResources.DialogManager_OkButton
        };

        await DialogManager.ShowMessageAsync(showMessageParameters);
        if (ShowBackArrow)
            await Shell.Current.GoToAsync(RouteConstants.BackRoute);
        else
            await Shell.Current.GoToAsync($"{RouteConstants.RootRoute}{RouteConstants.HomePage}");
    }

    #endregion

    /// <summary>
    /// Setting MemberId to null passes through its setter, and TextChangedMemberId returns early on
    /// null.
    /// </summary>
    private void CleanForm()
    {
        SelectedMonth = null;
        SelectedYear = null;
        SelectedDay = null;
        LastSsnValue = null;
        MemberId = null;
        IsVisibleDateOfBirthValidation = false;
        IsVisibleLastSsnValidation = false;
        IsVisibleMemberIdValidation = false;
        IsSubmitButtonEnabled = false;
    }


    /// <summary>
    /// The image name depends on the device theme, and the ".png" suffix is added here.
    /// </summary>
    private void ChangeIcon(bool value)
    {
        PasswordIcon = value
            ? $"{deviceManager.GetImageNameByTheme("payments_open_eye")}.png"
            : $"{deviceManager.GetImageNameByTheme("payments_closed_eye")}.png";
    }


    /// <summary>
    /// The tab commands are the ones the toolkit generates from OnFormOneButtonClicked and
    /// OnSavedPoliciesButtonClicked; the new-payment tab starts active.
    /// </summary>
    private void LoadTabMenu()
    {
        var titles = new[]
        {
            AppResources.Payments_OtherPolicyPayments_NewPaymentOption,
            AppResources.Payments_OtherPolicyPayments_SavedPoliciesOption
        };

        TabMenuItems =
        [
            new TabMenuItem { Title = titles[0], OnTapCommand = FormOneButtonClickedCommand, IsActive = true },
            new TabMenuItem { Title = titles[1], OnTapCommand = SavedPoliciesButtonClickedCommand, IsActive = false }
        ];
    }


    #endregion
}
