/*
 * Backs a contact form that loads the current user and the reason groups, validates the fields as
 * the user edits them, and sends the filled form through the contact service. LoadContactForm runs
 * on initialization: it reads the stored user, pre-fills a signed-in user's details and fetches
 * the reason groups. ValidateForm sets per-field IsInvalid, ShowInvalid and text properties, and
 * IsSubmitButtonValid combines the IsInvalid flags into the submit button state. Submit validates
 * the form, builds a ContactForm, logs it, sends it, and on success resets the fields, errors and
 * controls. The view supplies the Files, ContactReasonsPicker and ScrollElement controls, which
 * Submit, ClearForm and the scroll helpers use directly.
 */
using System.ComponentModel.DataAnnotations;
using System.Collections.ObjectModel;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Maui.Core;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Authentication;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.TextResource;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.User;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Navigation;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Base;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.ApiModels;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Controls;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Controls.File;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Dtos;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.ExtensionMethods;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Helpers.SnackBar;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Configuration;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Logs;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Storage;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Models;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.ContactUs;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.TextResources;
using User = Bravovan.SolroVo.Mobile.Maui.Source.App.Models.User;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.ContactUs;

public partial class WriteUsViewModel : ViewModelBase
{
    private readonly IStorageManager _storageManager;
    private readonly ILogManager _logManager;
    private readonly IContactService _contactFormService;
    private readonly ISnackBar _snackBar;

    /// <summary>
    /// Limits are read from the settings once, when the type is first used, and are shared by all
    /// instances; later changes to the settings do not reach them.
    /// </summary>
    private static readonly int _firstNameMaxLength = ConfigurationManager.Settings.ContactFormConstraintsFistNameMaxLength;
    private static readonly int _lastNameMaxLength = ConfigurationManager.Settings.ContactFormConstraintsLastNameMaxLenght;
    private static readonly int _emailMaxLength = ConfigurationManager.Settings.ContactFormConstraintsEmailMaxLength;
    private static readonly int _phoneMaxLength = ConfigurationManager.Settings.ContactFormConstraintsPhoneMaxLength;
    private static readonly int _messageMaxLength = ConfigurationManager.Settings.ContactFormConstraintsMessageMaxLength;

    public WriteUsViewModel(INavigationService navigationService, ITextResourceManager textResourceManager,
        IPopupService popupService, IDialogManager dialogManager, IAuthenticationManager authenticationManager,
        IUserService userService, ILogManager logManager, IStorageManager storageManager, IContactService contactService,
        ISnackBar snackBar)
        : base(navigationService, textResourceManager, popupService, dialogManager, authenticationManager, userService, logManager)
    {
        _storageManager = storageManager;
        _logManager = logManager;
        _contactFormService = contactService;
        _snackBar = snackBar;
        // Starts as an empty list so LoadContactReasonGroups and ClearForm always have a list to
        // copy, even when the service returns no groups.
        _serviceContactReasonGroups = [];
    }

    /// <summary>
    /// Resolves every dependency from MauiProgram's service container, so the view model can be
    /// created without arguments.
    /// </summary>
    public WriteUsViewModel()
        : this(MauiProgram.GetService<INavigationService>(), MauiProgram.GetService<ITextResourceManager>(),
            MauiProgram.GetService<IPopupService>(), MauiProgram.GetService<IDialogManager>(),
            MauiProgram.GetService<IAuthenticationManager>(), MauiProgram.GetService<IUserService>(),
            MauiProgram.GetService<ILogManager>(), MauiProgram.GetService<IStorageManager>(),
            MauiProgram.GetService<IContactService>(), MauiProgram.GetService<ISnackBar>())
    {
    }

    public override Task InitializeAsync()
    {
        // LoadContactForm is async void and is not awaited, so the base initialization can finish
        // before the user and reason groups have loaded.
        LoadContactForm();
        return base.InitializeAsync();
    }

    public User CurrentUser { get; set; }
    public FileControl Files { get; set; }
    public PickerControl ContactReasonsPicker { get; set; }
    public ScrollView ScrollElement { get; set; }

    /// <summary>
    /// Ids passed in from the view: SetControlFocused uses the first four, and ValidateForm
    /// compares against ContactReasonFieldId.
    /// </summary>
    public const string FirstNameFieldId = "firstName";
    public const string LastNameFieldId = "lastName";
    public const string EmailFieldId = "email";
    public const string MessageFieldId = "message";
    public const string ContactReasonFieldId = "contactReason";

    /// <summary>
    /// Each flag turns true the first time its field is focused and stays true until ClearErrors.
    /// ValidateForm passes it as showError, so an untouched field's error stays hidden.
    /// </summary>
    private bool _firstNameFocused = false;
    private bool _lastNameFocused = false;
    private bool _emailFocused = false;
    private bool _messageFocused = false;

    [ObservableProperty] private bool _isReasonPickerVisible;
    [ObservableProperty] private string _firstNameValue;
    [ObservableProperty] private string _lastNameValue;
    [ObservableProperty] private string _phoneValue;
    [ObservableProperty] private string _emailValue;
    [ObservableProperty] private string _messageValue;
    [ObservableProperty] private string _subjectValue;


    [ObservableProperty] private bool _isInvalidFirstName;
    [ObservableProperty] private bool _isInvalidLastName;
    [ObservableProperty] private bool _isInvalidPhone;
    [ObservableProperty] private bool _isInvalidEmail;
    [ObservableProperty] private bool _isInvalidMessage;
    [ObservableProperty] private bool _isInvalidContactReason;

    [ObservableProperty] private bool _showInvalidFirstName;
    [ObservableProperty] private bool _showInvalidLastName;
    [ObservableProperty] private bool _showInvalidPhone;
    [ObservableProperty] private bool _showInvalidEmail;
    [ObservableProperty] private bool _showInvalidMessage;
    [ObservableProperty] private bool _showInvalidContactReason;

    [ObservableProperty] private string _invalidFirstNameText;
    [ObservableProperty] private string _invalidLastNameText;
    [ObservableProperty] private string _invalidEmailText;
    [ObservableProperty] private string _invalidPhoneText;
    [ObservableProperty] private string _invalidMessageText;
    [ObservableProperty] private string _invalidContactReasonText;

    [ObservableProperty] private bool _isSubmitButtonEnabled;
    [ObservableProperty] private bool _isSubjectVisible;

    [ObservableProperty] private bool _isGuest;

    [ObservableProperty] private Thickness _marginContactReasonLabel;

    [ObservableProperty] private ObservableCollection<ContactReasonGroup> _contactReasonGroups;
    [ObservableProperty] private ContactReasonGroup _selectedContactReasonGroup;
    [ObservableProperty] private ContactReason _selectedContactReason;
    /// <summary>
    /// Last reason groups received from the service. ContactReasonGroups is rebuilt from this list,
    /// so clearing the form does not need a new service call.
    /// </summary>
    [ObservableProperty] private List<ContactReasonGroup> _serviceContactReasonGroups;

    /// <summary>The reasons of the chosen group.</summary>
    public List<ContactReason> Reasons => SelectedContactReasonGroup?.Reasons ?? [];

    public async void LoadContactForm()
    {
        CurrentUser = await _storageManager.GetCurrentUserInformationAsync();
        // Guests fill in name, phone and email themselves, and only guests have those fields
        // validated in ValidateForm.
        IsGuest = CurrentUser.Role == AppEnums.UserRole.Guest;

        if (!IsGuest)
        {
            // Moves the reason label up by 40 units for signed-in users.
            MarginContactReasonLabel = new Thickness(0, -40, 0, 0);
            SetDefaultValues();
        }

        await LoadContactReasonGroups();
    }

    [RelayCommand]
    private async Task LoadContactReasonGroups()
    {
        GetContactFormReasonsResponse contactReasons = null;
        // The result is captured by the delegate. It stays null if the delegate never assigns it,
        // and the null check below handles that case.
        await ExecuteServiceCallOnPageAsync(ExecuteServiceCall: async () => contactReasons = await _contactFormService.GetContactFormReasons());

        if (contactReasons?.ReasonGroups is not null)
        {
            // A response without groups leaves the previous list in place, so an empty or failed
            // call keeps whatever was last loaded.
            ServiceContactReasonGroups = contactReasons.ReasonGroups;
        }

        // Copies the list into a new ObservableCollection, so the bound collection is replaced
        // rather than edited in place.
        ContactReasonGroups = new(ServiceContactReasonGroups);
    }

    /// <summary>
    /// fieldId only affects the contact-reason check. Whether errors show for the other fields
    /// depends on their focus flags. An empty fieldId, as in Submit, always shows the reason error.
    /// </summary>
    public bool ValidateForm(string fieldId = "")
    {
        EmailAddressAttribute emailValidator = new();
        // Accepts only ASCII letters, apostrophes, spaces, and characters in the listed Unicode
        // ranges. Digits and most punctuation fail, so "Anne-Marie" is rejected because of the
        // hyphen.
        RegularExpressionAttribute onlyLettersValidator = new("^[a-zA-Z\\' \\u00C0-\\u1FFF\\u2C00-\\uD7FF]+$");

        if (IsGuest)
        {
            ValidateFirstName(onlyLettersValidator, _firstNameFocused);
            ValidateLastName(onlyLettersValidator, _lastNameFocused);

            // An empty phone is allowed; a non-empty one must pass PhoneAttribute and fit the
            // length limit. The phone field never shows an error here, it only sets the flag.
            IsInvalidPhone = !string.IsNullOrWhiteSpace(PhoneValue)
                             && IsInvalidPhoneValue(PhoneValue);

            ValidateEmail(emailValidator, _emailFocused);
        }

        // For members only the reason and the message are checked; their name, phone and email
        // flags keep their last values, which start as false.
        ValidateContactReason(ContactReasonFieldId.Equals(fieldId) || string.IsNullOrWhiteSpace(fieldId));
        ValidateMessage(_messageFocused);

        return IsSubmitButtonValid();
    }

    public void SetSelectedContactReasonGroup(int groupID)
    {
        // Looks up the group in the displayed collection by Id. An unknown id, or a collection
        // that is not loaded yet, returns without changing the current selection.
        ContactReasonGroup selectedGroup = ContactReasonGroups?.FirstOrDefault(g => g.Id == groupID);

        if (selectedGroup is null)
        {
            return;
        }

        SelectedContactReasonGroup = selectedGroup;
    }

    public void SetControlFocused(string fieldId)
    {
        // Ids with no matching case, such as ContactReasonFieldId, are ignored, so the reason
        // error follows fieldId instead of focus.
        switch (fieldId)
        {
            case FirstNameFieldId:
                _firstNameFocused = true;
                break;

            case LastNameFieldId:
                _lastNameFocused = true;
                break;

            case EmailFieldId:
                _emailFocused = true;
                break;

            case MessageFieldId:
                _messageFocused = true;
                break;

            default:
                break;
        }
    }

    /// <summary>
    /// Copies only non-empty profile values, so fields the user has already typed are kept when the
    /// profile lacks them. Names are checked only for null, so an empty name still overwrites the
    /// field.
    /// </summary>
    private void SetDefaultValues()
    {
        if (CurrentUser.FirstName != null)
        {
            FirstNameValue = CurrentUser.FirstName;
        }

        if (CurrentUser.LastName != null)
        {
            LastNameValue = CurrentUser.LastName;
        }

        if (!string.IsNullOrEmpty(CurrentUser.Email))
        {
            EmailValue = CurrentUser.Email;
        }

        if (!string.IsNullOrEmpty(CurrentUser.PhoneNumber))
        {
            // Keeps only digits, so "+1 (555) 123-4567" becomes "15551234567". PhoneNumber takes
            // priority, and Cellphone is used only when PhoneNumber is empty.
            PhoneValue = new string(CurrentUser.PhoneNumber.Where(char.IsDigit).ToArray());
        }
        else if (!string.IsNullOrEmpty(CurrentUser.Cellphone))
        {
            PhoneValue = new string(CurrentUser.Cellphone.Where(char.IsDigit).ToArray());
        }
    }

    private void ValidateContactReason(bool showError)
    {
        // An Id of 0 counts as no selection, the same as null.
        bool isInvalid = SelectedContactReason is null || SelectedContactReason.Id == 0;

        IsInvalidContactReason = isInvalid;

        if (isInvalid)
        {
            if (showError)
            {
                ShowInvalidContactReason = true;
                InvalidContactReasonText = AppResources.WriteUs_Required_ErrorMessageCategory;
            }

            // When the error is not to be shown, an invalid reason leaves the current ShowInvalid
            // state and text as they are.
            return;
        }

        ShowInvalidContactReason = false;
        InvalidContactReasonText = "";
    }

    private void ValidateMessage(bool showError)
    {
        // The limit counts only non-whitespace characters. With a limit of 10, "hello world again"
        // counts 15 characters and fails, while "hello world" counts 10 and passes.
        IsInvalidMessage = string.IsNullOrWhiteSpace(MessageValue)
                           || MessageValue.Count(c => !char.IsWhiteSpace(c)) > _messageMaxLength;

        // Three branches: an invalid field that should show its error gets a message. A valid
        // field has its text cleared. An invalid field that should not show its error is hidden.
        if (IsInvalidMessage && showError)
        {
            ShowInvalidMessage = true;
            // A blank message gets the generic required text, formatted with the field title; any
            // other invalid message gets the message-specific text.
            InvalidMessageText = string.IsNullOrWhiteSpace(MessageValue) ?
                string.Format(AppResources.WriteUs_Required_ErrorMessage, AppResources.WriteUs_Message_Title) :
                AppResources.WriteUs_Message_InvalidMessage;
        }
        else if (!IsInvalidMessage)
        {
            InvalidMessageText = "";
        }
        else if (!showError)
        {
            ShowInvalidMessage = false;
        }
    }

    /// <summary>
    /// Public so the view can refresh the button state without running the validators. It reads
    /// only the flags the validators last set.
    /// </summary>
    public bool IsSubmitButtonValid()
    {
        bool isEnabled = !IsInvalidFirstName &&
                         !IsInvalidLastName &&
                         !IsInvalidPhone &&
                         !IsInvalidEmail &&
                         !IsInvalidMessage &&
                         !IsInvalidContactReason;

        IsSubmitButtonEnabled = isEnabled;

        return isEnabled;
    }

    private void ValidateFirstName(RegularExpressionAttribute onlyLettersValidator, bool showError)
    {
        IsInvalidFirstName = string.IsNullOrWhiteSpace(FirstNameValue)
                           || !onlyLettersValidator.IsValid(FirstNameValue)
                           || FirstNameValue.Length > _firstNameMaxLength;

        if (IsInvalidFirstName && showError)
        {
            ShowInvalidFirstName = true;
            InvalidFirstNameText = string.IsNullOrWhiteSpace(FirstNameValue) ?
                string.Format(AppResources.WriteUs_Required_ErrorMessage, AppResources.WriteUs_FirstName_Title) :
                AppResources.WriteUs_FirstName_InvalidMessage;
        }
        else if (!IsInvalidFirstName)
        {
            InvalidFirstNameText = "";
        }
        else if (!showError)
        {
            ShowInvalidFirstName = false;
        }
    }

    private void ValidateLastName(RegularExpressionAttribute onlyLettersValidator, bool showError)
    {
        IsInvalidLastName = string.IsNullOrWhiteSpace(LastNameValue)
                           || !onlyLettersValidator.IsValid(LastNameValue)
                           || LastNameValue.Length > _lastNameMaxLength;

        if (IsInvalidLastName && showError)
        {
            ShowInvalidLastName = true;
            InvalidLastNameText = string.IsNullOrWhiteSpace(LastNameValue) ?
                string.Format(AppResources.WriteUs_Required_ErrorMessage, AppResources.WriteUs_LastName_Title) :
                AppResources.WriteUs_LastName_InvalidMessage;
        }
        else if (!IsInvalidLastName)
        {
            InvalidLastNameText = "";
        }
        else if (!showError)
        {
            ShowInvalidLastName = false;
        }
    }

    private void ValidateEmail(EmailAddressAttribute emailValidator, bool showError)
    {
        IsInvalidEmail = !string.IsNullOrWhiteSpace(EmailValue) &&
                          emailValidator.IsValid(EmailValue) &&
                          !EmailValue.Any(char.IsWhiteSpace)
                          ? EmailValue.Length > _emailMaxLength
                          : true;

        if (IsInvalidEmail && showError)
        {
            ShowInvalidEmail = true;
            InvalidEmailText = string.IsNullOrWhiteSpace(EmailValue)
                ? string.Format(AppResources.WriteUs_Required_ErrorMessage, AppResources.WriteUs_Email_Title)
                : AppResources.WriteUs_Email_InvalidMessage;
        }
        else if (!IsInvalidEmail)
        {
            InvalidEmailText = "";
        }
        else if (!showError)
        {
            ShowInvalidEmail = false;
        }
    }

    /// <summary>
    /// Scrolls to the first invalid field in the order first name, last name, phone, email, reason,
    /// message. Any exception from the lookup or the scroll is discarded, so a failed scroll never
    /// stops Submit.
    /// </summary>
    private async Task ScrollToFirstInvalidMessage()
    {
        try
        {
            if (IsInvalidFirstName)
            {
                await ScrollElement.ScrollToAsync(GetFormElementByText(AppResources.WriteUs_FirstName_Title), ScrollToPosition.Start, true);
            }
            else if (IsInvalidLastName)
            {
                await ScrollElement.ScrollToAsync(GetFormElementByText(AppResources.WriteUs_LastName_Title), ScrollToPosition.Start, true);
            }
            else if (IsInvalidPhone)
            {
                await ScrollElement.ScrollToAsync(GetFormElementByText(AppResources.WriteUs_Phone_Title), ScrollToPosition.Start, true);
            }
            else if (IsInvalidEmail)
            {
                await ScrollElement.ScrollToAsync(GetFormElementByText(AppResources.WriteUs_Email_Title), ScrollToPosition.Start, true);
            }
            else if (IsInvalidContactReason)
            {
                await ScrollElement.ScrollToAsync(GetFormElementByText(AppResources.WriteUs_ContactReason_Title), ScrollToPosition.Start, true);
            }
            else if (IsInvalidMessage)
            {
                await ScrollElement.ScrollToAsync(GetFormElementByText(AppResources.WriteUs_Message_Title), ScrollToPosition.Start, true);
            }
        }
        catch
        {
        }
    }

    public void ButtonInvalidate()
    {
        // The property change is posted to the main thread because bound UI state is updated
        // there.
        MainThread.BeginInvokeOnMainThread(() =>
        {
            IsSubmitButtonEnabled = false;
        });
    }

    /// <summary>
    /// Searches only the direct logical children of the ScrollView's content. A StackLayout is
    /// matched by its first Label, and a bare Label by itself. The text must equal the resource
    /// title exactly. If nothing matches, the result is null.
    /// </summary>
    private Element GetFormElementByText(string resourceText) =>
        ((Element)ScrollElement.Content).LogicalChildren.FirstOrDefault(element =>
        {
            bool isValid = false;
            Label label;

            if (element is StackLayout stackLayout)
            {
                label = stackLayout.Children.FirstOrDefault(children => children is Label) as Label;
            }
            else
            {
                label = element as Label;
            }

            if (label is not null)
            {
                string text = label.GetValue(Label.TextProperty) as string;
                return !string.IsNullOrEmpty(text) && text.Equals(resourceText);
            }

            return isValid;
        });

    /// <summary>
    /// Creates a new PhoneAttribute on each call. The length limit applies to the raw string,
    /// including any separators.
    /// </summary>
    private bool IsInvalidPhoneValue(string phoneValue) => !new PhoneAttribute().IsValid(phoneValue) || phoneValue.Length > _phoneMaxLength;

    private void ClearForm()
    {
        FirstNameValue = string.Empty;
        LastNameValue = string.Empty;
        PhoneValue = string.Empty;
        EmailValue = string.Empty;
        SubjectValue = string.Empty;

        // Setting the collection to null and then building a new one makes the bound picker drop
        // its old items before it receives a fresh copy of the cached groups.
        ContactReasonGroups = null;
        ContactReasonsPicker.PickerItems = null;
        ContactReasonsPicker.PickerIsEnabled = false;
        IsReasonPickerVisible = true;
        IsSubjectVisible = false;

        MessageValue = string.Empty;

        ContactReasonGroups = new(ServiceContactReasonGroups);

        // Refills the user's stored details, so a member's name, email and phone come back after
        // the form is cleared.
        SetDefaultValues();
    }

    /// <summary>
    /// Resets the focus flags as well as the error flags, so after a send the fields stay quiet
    /// until the user focuses them again.
    /// </summary>
    private void ClearErrors()
    {
        IsInvalidContactReason = false;
        IsInvalidEmail = false;
        IsInvalidFirstName = false;
        IsInvalidLastName = false;
        IsInvalidMessage = false;
        IsInvalidPhone = false;

        ShowInvalidContactReason = false;
        ShowInvalidEmail = false;
        ShowInvalidFirstName = false;
        ShowInvalidLastName = false;
        ShowInvalidMessage = false;
        ShowInvalidPhone = false;

        _emailFocused = false;
        _firstNameFocused = false;
        _lastNameFocused = false;
        _messageFocused = false;
    }

    [RelayCommand]
    private void MessageText()
    {
        // Uses MessageFieldId, so the message and the focused fields are checked, but the reason
        // error is not shown by this call.
        ValidateForm(MessageFieldId);
    }

    [RelayCommand]
    private void Unfocused()
    {
        ValidateForm(MessageFieldId);
    }

    [RelayCommand]
    public async Task Submit()
    {
        // Disables the button first. ValidateForm below sets IsSubmitButtonEnabled again from the
        // field flags.
        ButtonInvalidate();

        bool error = false;

        // Called with no fieldId, so the reason error always shows here. Errors for unfocused
        // fields stay hidden, and the scroll shows the user where the first problem is.
        if (!ValidateForm())
        {
            await ScrollToFirstInvalidMessage();
            return;
        }

        ContactForm form = new()
        {
            FirstName = FirstNameValue,
            LastName = LastNameValue,
            Email = EmailValue,
            Phone = PhoneValue,
            Message = MessageValue,
            Subject = SubjectValue,
            ContactReasonGroupId = SelectedContactReasonGroup?.Id,
            ContactReasonGroupDescription = SelectedContactReasonGroup?.Name,
            ContactReasonId = SelectedContactReason?.Id,
            ContactReasonDescription = SelectedContactReason?.Reason,
            Files = await Files.ReturnFiles()
        };

        if (CurrentUser.Role == AppEnums.UserRole.Member)
        {
            // Only members get a MemberId; guests and other roles are sent without one.
            form.MemberId = CurrentUser.MemberId;
        }

        // Set to true before the call and reset to false only as the delegate's last step, so if
        // the send or anything before it does not finish, the failure log below is written.
        error = true;

        await ExecuteServiceCallOnPageAsync(async () =>
        {
            // The log entry holds the email and the reason identifiers and descriptions, but not
            // the name, phone, message or files.
            await _logManager.Log(AppEnums.LogAction.SendContactForm, new
            {
                Email = form.Email,
                ContactReasonGroupId = form.ContactReasonGroupId,
                ContactReasonGroupDescription = form.ContactReasonGroupDescription,
                ContactReasonId = form.ContactReasonId,
                ContactReasonDescription = form.ContactReasonDescription

            });

            await _contactFormService.SendContactForm(form);

            // The form is cleared inside the delegate, so the fields are kept if the send does not
            // complete and the user can try again.
            ClearForm();
            ClearErrors();
            ClearErrors();

            error = false;
        });

        if (error)
        {
            await _logManager.Log(AppEnums.LogAction.SubmitFormWriteUsFail, new
            {
                Email = form.Email,
                ContactReasonGroupId = form.ContactReasonGroupId,
                ContactReasonGroupDescription = form.ContactReasonGroupDescription,
                ContactReasonId = form.ContactReasonId,
                ContactReasonDescription = form.ContactReasonDescription

            });
        }
        else
        {
            await _logManager.Log(AppEnums.LogAction.SubmitFormWriteUsSuccess, new
            {
                Email = form.Email,
                ContactReasonGroupId = form.ContactReasonGroupId,
                ContactReasonGroupDescription = form.ContactReasonGroupDescription,
                ContactReasonId = form.ContactReasonId,
                ContactReasonDescription = form.ContactReasonDescription

            });

            // These resets run only after a successful send. They empty the attachments and
            // disable the reason picker, showing it in the resource dictionary's DisablePicker and
            // StrokeBorder colors.
            Files.CleanControl();
            ContactReasonsPicker.PickerIsEnabled = false;
            ContactReasonsPicker.PickerBackgroundColor = Microsoft.Maui.Controls.Application.Current?.Resources.GetResource<Microsoft.Maui.Graphics.Color>("DisablePicker");
            ContactReasonsPicker.PickerBorderColor = Microsoft.Maui.Controls.Application.Current?.Resources.GetResource<Microsoft.Maui.Graphics.Color>("StrokeBorder");

            ClearErrors();

            // The success snackbar is awaited last, after the form and controls have been reset.
            await _snackBar.ShowSuccess(AppResources.WriteUs_Submit_Success, AppResources.CloseSnackBarText);
        }
    }
}
