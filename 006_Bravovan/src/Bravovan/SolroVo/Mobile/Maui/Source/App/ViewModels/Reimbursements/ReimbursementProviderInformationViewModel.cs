/*
 * Backs the provider-details step of a reimbursement request. It receives a CreateReimbursement
 * object through Shell query parameters and lets the user enter the provider's name, speciality,
 * office phone and address, validating each field. ValidateForm runs all four validators on every
 * call. The field id it receives decides which field may show its error message, while every
 * validator recomputes its invalid flag and then calls ValidButton, which gates the Continue
 * command. Continue copies the entered values onto the shared CreateReimbursement and passes that
 * same object on to the member-information route, so later steps build on it.
 */
using CommunityToolkit.Maui.Core;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using System.ComponentModel.DataAnnotations;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Base;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Reimbursement.CreateReimbursement.Models;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Helpers;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Authentication;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Configuration;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog.Parameters;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Logs;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Storage;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.TextResource;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Reimbursements;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.User;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Navigation;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.TextResources;
using AppResources = Bravovan.SolroVo.Mobile.Maui.Source.Common.TextResources.AppResources;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Reimbursements;

[QueryProperty("CreateReimbursement", "CreateReimbursement")]
public partial class ReimbursementProviderInformationViewModel : ViewModelBase
{
    #region Commands
    /// <summary>
    /// Asks for confirmation before leaving the flow; if the user declines, they stay on this page
    /// with their input intact.
    /// </summary>
    [RelayCommand]
    private async void Cancel()
    {
        ShowMessageParametersWithOptions showMessageParameters = new()
        {
            Title = AppResources.Reimbursement_StepOne_Cancel_Confirm,
            AcceptText = AppResources.MyCard_Request_Duplicate_Card_Question_Accept,
            CancelText = AppResources.MyCard_Request_Duplicate_Card_Question_Cancel
        };

        if (await DialogManager.ShowMessageAsync(showMessageParameters))
        {
            // In Shell routing each ".." pops one page, so this goes back four levels and leaves
            // the whole creation sequence rather than only this step.
            await NavigationService.NavigateToAsync("../../../..");
        }
    }

    [RelayCommand]
    private async void Continue()
    {
        // The button is switched off before navigating so a repeated tap can't push the next page
        // twice. It becomes enabled again only when a validator runs ValidButton.
        IsContinueEnabled = false;

        if (CreateReimbursement == null)
        {
            return;
        }

        // The values are written onto the same instance received in ApplyQueryAttributes, and that
        // instance is forwarded, so the next view sees the provider data together with whatever
        // earlier steps set.
        CreateReimbursement.ProviderAddress = PhysicalAddressValue;
        CreateReimbursement.ProviderName = FullNameValue;
        // The phone is stored as returned by UtilHelper.CleanPhone, while validation ran on the
        // raw typed text.
        CreateReimbursement.ProviderOfficeNumber = UtilHelper.CleanPhone(OfficeNumberValue);
        CreateReimbursement.Speciality = SpecialityValue;

        await NavigationService.NavigateToAsync(RouteConstants.ReimbursementMemberInformation, new Dictionary<string, object>
        {
            { "CreateReimbursement", CreateReimbursement }
        });
    }
     #endregion

    #region Constructors

    public ReimbursementProviderInformationViewModel(
        INavigationService navigationService,
        ITextResourceManager textResourceManager,
        IPopupService popupService,
        IDialogManager dialogManager,
        IAuthenticationManager authenticationManager,
        IUserService userService,
        IReimbursementsService reimbursementService,

        IStorageManager storageManager,
        ILogManager logManager)
        : base(
            navigationService,
            textResourceManager,
            popupService,
            dialogManager,
            authenticationManager,
            userService,
            logManager)
    {
    }

    #endregion

    #region Validations

    /// <summary>
    /// Every call re-evaluates all four fields; fieldId only selects which field may switch its
    /// alert on. The id fields are non-empty literals, so a call with no argument matches none of
    /// them: flags and the Continue state update, and alerts can only be hidden.
    /// </summary>
    public bool ValidateForm(string fieldId = "")
    {
        // Accepts one or more ASCII letters, apostrophes, spaces or characters in the ranges
        // U+00C0–U+1FFF and U+2C00–U+D7FF, so digits and most punctuation fail.
        RegularExpressionAttribute onlyLettersValidator = new("^[a-zA-Z\\' \\u00C0-\\u1FFF\\u2C00-\\uD7FF]+$");

        ValidateFullName(fieldId.Equals(_fullNameFieldId), onlyLettersValidator);
        ValidateSpeciality(fieldId.Equals(_specialityFieldId), onlyLettersValidator);
        ValidateNumberProvider(fieldId.Equals(_officeNumberFieldId));
        ValidateAddress(fieldId.Equals(_officeAddressFieldId));

        return false;
    }

    private void ValidateFullName(bool showError, RegularExpressionAttribute onlyLettersValidator)
    {
        // The length limit is the sum of the configured first- and last-name maxima. With settings
        // of 30 and 40, for example, a 71-character name is rejected even if every character
        // passes the pattern.
        IsInvalidFullName = string.IsNullOrWhiteSpace(FullNameValue)
                            || !onlyLettersValidator.IsValid(FullNameValue)
                            || FullNameValue.Length > _firstNameMaxLength + _lastNameMaxLength;

        // An invalid field that is not the one being edited keeps its current alert state, but its
        // flag still keeps Continue disabled.
        if (IsInvalidFullName && showError)
        {
            IsVisibleFullNameAlert = true;
            // Blank input gets the "required" message; non-blank input that fails a rule gets the
            // "invalid" message.
            AlertFullNameValue = string.IsNullOrWhiteSpace(FullNameValue) ? AppResources.Reimbursement_Request_Provider_Fullname_Validate : AppResources.Reimbursement_Request_Provider_Fullname_Invalid;
            OnPropertyChanged(nameof(AlertFullNameValue));
        }
        else if (!IsInvalidFullName)
        {
            IsVisibleFullNameAlert = false;
            AlertFullNameValue = "";
            OnPropertyChanged(nameof(AlertFullNameValue));
        }

        ValidButton();
    }

    private void ValidateSpeciality(bool showError, RegularExpressionAttribute onlyLettersValidator)
    {
        // Uses the same character rule as the name, with no length limit.
        IsInvalidSpeciality = string.IsNullOrWhiteSpace(SpecialityValue)
                              || !onlyLettersValidator.IsValid(SpecialityValue);

        if (IsInvalidSpeciality && showError)
        {
            IsVisibleSpecialityAlert = true;
            AlertSpecialityValue = string.IsNullOrWhiteSpace(SpecialityValue) ? AppResources.Reimbursement_Request_Provider_Speciality_Validate : AppResources.Reimbursement_Request_Provider_Speciality_Invalid;
            OnPropertyChanged(nameof(AlertSpecialityValue));
        }
        else if (!IsInvalidSpeciality)
        {
            IsVisibleSpecialityAlert = false;
            AlertSpecialityValue = "";
            OnPropertyChanged(nameof(AlertSpecialityValue));
        }

        ValidButton();
    }

    private void ValidateNumberProvider(bool showError)
    {
        PhoneAttribute phoneValidator = new();
        // PhoneAttribute checks the character pattern, and the length check rejects anything
        // shorter than the configured phone length. With a setting of 10, for example, a
        // 9-character entry fails even if the pattern accepts it.
        IsInvalidOfficeNumber = !phoneValidator.IsValid(OfficeNumberValue) || OfficeNumberValue.Length < _phoneMaxLength;

        if (IsInvalidOfficeNumber && showError)
        {
            IsVisibleInvalidOfficeNumberAlert = true;
            AlertOfficeNumberValue = string.IsNullOrWhiteSpace(OfficeNumberValue) ? AppResources.Reimbursement_Request_Provider_OfficeNumber_Validate : AppResources.Reimbursement_Request_Provider_OfficeNumber_Invalid;
            OnPropertyChanged(nameof(AlertFullNameValue));
        }
        else if (!IsInvalidOfficeNumber)
        {
            IsVisibleInvalidOfficeNumberAlert = false;
            AlertOfficeNumberValue = "";
            OnPropertyChanged(nameof(AlertFullNameValue));
        }

        ValidButton();
    }

    private void ValidateAddress(bool showError)
    {
        bool isEmpty = string.IsNullOrWhiteSpace(PhysicalAddressValue);
        // An address is invalid when it is blank or contains '@'.
        IsInvalidAddress = string.IsNullOrWhiteSpace(PhysicalAddressValue) || PhysicalAddressValue.Contains("@");

        // Blank input is checked first so it gets its own message; the '@' message can appear only
        // for non-blank text.
        if (isEmpty && showError)
        {
            IsVisibleAddressAlert = true;
            AlertPhysicalAddressValue = AppResources.Reimbursement_Request_Provider_Address_Invalid;
            OnPropertyChanged(nameof(AlertPhysicalAddressValue));
        }
        else if (PhysicalAddressValue.Contains("@") && showError)
        {
            IsVisibleAddressAlert = true;
            AlertPhysicalAddressValue = AppResources.Reimbursement_Request_Provider_Address_Validate;
            OnPropertyChanged(nameof(AlertPhysicalAddressValue));
        }
        else if (!IsInvalidAddress)
        {
            IsVisibleAddressAlert = false;
            AlertPhysicalAddressValue = "";
            OnPropertyChanged(nameof(AlertPhysicalAddressValue));
        }

        ValidButton();
    }

    /// <summary>
    /// Continue is enabled only when all four invalid flags are clear. Each validator calls this,
    /// so the button follows the latest evaluation.
    /// </summary>
    private void ValidButton()
    {
        IsContinueEnabled = !IsInvalidFullName && !IsInvalidSpeciality && !IsInvalidOfficeNumber && !IsInvalidAddress;
    }
    #endregion
    #region Fields

    [ObservableProperty]
    private string _fullNameValue = string.Empty;

    [ObservableProperty]
    private string _specialityValue = string.Empty;

    [ObservableProperty]
    private string _officeNumberValue = string.Empty;

    [ObservableProperty]
    private string _alertFullNameValue = string.Empty;

    [ObservableProperty]
    private string _alertSpecialityValue = string.Empty;

    [ObservableProperty]
    private string _alertOfficeNumberValue = string.Empty;

    [ObservableProperty]
    private string _physicalAddressValue = string.Empty;

    [ObservableProperty]
    private string _alertPhysicalAddressValue = string.Empty;

    #endregion

    #region Validators properties

    [ObservableProperty]
    private bool _isVisibleAddressAlert;

    [ObservableProperty]
    private bool _isVisibleFullNameAlert;

    [ObservableProperty]
    private bool _isVisibleSpecialityAlert;

    [ObservableProperty]
    private bool _isVisibleInvalidOfficeNumberAlert;


    [ObservableProperty]
    private bool _isInvalidFullName;

    [ObservableProperty]
    private bool _isInvalidSpeciality;

    [ObservableProperty]
    private bool _isInvalidOfficeNumber;

    [ObservableProperty]
    private bool _isInvalidAddress;

    /// <summary>
    /// Starts false, so Continue stays disabled until validation has run and every field has
    /// passed.
    /// </summary>
    [ObservableProperty]
    private bool _isContinueEnabled;

    #endregion

    #region Ids

    /// <summary>
    /// The view passes these identifiers to ValidateForm to name the edited field; they are matched
    /// by exact, case-sensitive string equality.
    /// </summary>
    public readonly string _fullNameFieldId = "firstName";
    public readonly string _specialityFieldId = "speciality";
    public readonly string _officeNumberFieldId = "officenumber";
    public readonly string _officeAddressFieldId = "officeaddress";

    #endregion

    /// <summary>
    /// These limits are read once when the type is initialized, so later changes to the settings
    /// don't reach them.
    /// </summary>
    private static readonly int _phoneMaxLength = ConfigurationManager.Settings.ContactFormConstraintsPhoneMaxLength;
    private static readonly int _firstNameMaxLength = ConfigurationManager.Settings.ContactFormConstraintsFistNameMaxLength;
    private static readonly int _lastNameMaxLength = ConfigurationManager.Settings.ContactFormConstraintsLastNameMaxLenght;

    /// <summary>
    /// This is the object shared across the creation steps; it stays null until
    /// ApplyQueryAttributes sets it.
    /// </summary>
    [ObservableProperty]
    private CreateReimbursement _createReimbursement;

    #region Methods

    /// <summary>
    /// Shell supplies the object under the same key used by the QueryProperty attribute and by
    /// Continue when it navigates onward.
    /// </summary>
    public override void ApplyQueryAttributes(IDictionary<string, object> query)
    {
        if (query.TryGetValue("CreateReimbursement", out object? value))
        {
            // The cast throws if the entry is not a CreateReimbursement.
            CreateReimbursement = (CreateReimbursement)value;
        }
        // Clearing the dictionary keeps Shell from applying the same parameters again when this
        // page is returned to.
        query.Clear();
    }

    #endregion
}
