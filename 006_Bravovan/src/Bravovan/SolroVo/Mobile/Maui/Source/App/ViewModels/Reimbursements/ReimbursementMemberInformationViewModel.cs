/*
 * Drives the member-information step of creating a reimbursement. It finds the postal address on
 * file for the member being claimed for, lets the user keep that address or type a new one,
 * validates the typed fields, and saves the claim. The CreateReimbursement object arrives as a
 * navigation query parameter, is filled with the chosen address, email and guest details, and is
 * then turned into a request for the reimbursements service. InitializeAsync must run GetAddress
 * before LoadTabMenu, because the preselected tab and the Continue state both depend on the
 * address found. Field checks, attestation changes and tab switches recompute Continue through
 * ValidButton, which Continue itself also overrides while saving.
 */
using CommunityToolkit.Mvvm.Input;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Controls.TabMenu.Models;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Messages;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Plan;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Reimbursements;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Reimbursements.Requests;
using CommunityToolkit.Mvvm.ComponentModel;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Base;
using Microsoft.Maui.Platform;
using System.Diagnostics.CodeAnalysis;
using static Bravovan.SolroVo.Mobile.Maui.Source.Common.TextResources.AppResources;
using System.ComponentModel.DataAnnotations;
using CommunityToolkit.Mvvm.Messaging;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Reimbursement.CreateReimbursement.Models;
using Mopups.Services;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Reimbursement.CreateReimbursement.ReimbursementMemberInformation.Views;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Storage;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.MemberGuest;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Plan.Responses;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Logs;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog.Parameters;
using CommunityToolkit.Maui.Core;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Authentication;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.TextResource;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.User;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Navigation;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Reimbursements;

[QueryProperty(nameof(CreateReimbursement), nameof(CreateReimbursement))]
public partial class ReimbursementMemberInformationViewModel : ViewModelBase
{
    #region Private Properties

    /// <summary>
    /// Cached signed-in user. It is loaded from storage on first need by GetAddress or Continue;
    /// ShowAttestationPopUp does nothing while it is still null.
    /// </summary>
    private User? CurrentUser { get; set; }
    private readonly IReimbursementsService _reimbursementsService;
    private readonly IMemberGuestManager memberGuestManager;
    private readonly IPlanService planService;
    private readonly IStorageManager storageManager;
    private readonly ILogManager _logManager;

    #endregion Private Properties

    /// <summary>
    /// Most dependencies go to the base class. The reimbursements service, member-guest manager,
    /// plan service and storage manager are kept here for the save, the guest lookup, the dependent
    /// address lookup and the user loading.
    /// </summary>
    public ReimbursementMemberInformationViewModel(
        INavigationService navigationService,
        ITextResourceManager textResourceManager,
        IPopupService popupService,
        IDialogManager dialogManager,
        IAuthenticationManager authenticationManager,
        IUserService userService,
        ILogManager logManager,
        IReimbursementsService reimbursementsService,
        IMemberGuestManager memberGuestManager,
        IPlanService planService,
        IStorageManager storageManager)
        : base(navigationService, textResourceManager, popupService, dialogManager, authenticationManager, userService, logManager)
    {
        _reimbursementsService = reimbursementsService;
        this.memberGuestManager = memberGuestManager;
        this.planService = planService;
        this.storageManager = storageManager;
        _logManager = logManager;
    }

    #region Binding Properties

    /// <summary>
    /// Identifiers compared against the fieldId passed to ValidateForm. Only the field whose
    /// identifier matches is checked and gets its alert updated.
    /// </summary>
    public readonly string Line1FieldId = "Line1Entry";
    public readonly string CityFieldId = "CityEntry";
    public readonly string StateFieldId = "StateEntry";
    public readonly string ZipCodeFieldId = "ZipCode";
    public readonly string EmailFieldId = "EmailEntry";

    [CommunityToolkit.Mvvm.ComponentModel.ObservableProperty]
    private List<TabMenuItem> tabMenuItems;

    /// <summary>
    /// Which address option is chosen; this one is true when the user keeps the address on file.
    /// LoadTabMenu and the two tap commands always set exactly one of this flag and
    /// IsNewAddressTabVisible to true.
    /// </summary>
    [CommunityToolkit.Mvvm.ComponentModel.ObservableProperty]
    private bool isOldAddressTabVisible;

    [CommunityToolkit.Mvvm.ComponentModel.ObservableProperty]
    private bool isNewAddressTabVisible;

    [CommunityToolkit.Mvvm.ComponentModel.ObservableProperty]
    private bool isVisibleLine1Alert;

    [CommunityToolkit.Mvvm.ComponentModel.ObservableProperty]
    private bool isVisibleCityAlert;

    [CommunityToolkit.Mvvm.ComponentModel.ObservableProperty]
    private bool isVisibleStateAlert;

    [CommunityToolkit.Mvvm.ComponentModel.ObservableProperty]
    private bool isVisibleZipCodeAlert;

    [CommunityToolkit.Mvvm.ComponentModel.ObservableProperty]
    private bool isVisibleEmailAlert;

    /// <summary>
    /// True when no address on file was found. On the address-on-file tab, this flag alone keeps
    /// Continue disabled.
    /// </summary>
    [CommunityToolkit.Mvvm.ComponentModel.ObservableProperty]
    private bool isVisibleEmptyAddressAlert;

    /// <summary>
    /// Attestation check, flipped by OnAttestation and reset to false by ShowAttestationPopUp when
    /// the popup is declined. ValidButton requires it only on the new-address tab.
    /// </summary>
    [CommunityToolkit.Mvvm.ComponentModel.ObservableProperty]
    private bool isCheckedAut;

    [CommunityToolkit.Mvvm.ComponentModel.ObservableProperty]
    private bool isContinueEnabled;

    /// <summary>
    /// Typed address parts and email. Continue copies them into CreateReimbursement only when the
    /// new-address tab is shown; Line2 and email are not required by ValidButton.
    /// </summary>
    [CommunityToolkit.Mvvm.ComponentModel.ObservableProperty]
    private string line1Value;

    [CommunityToolkit.Mvvm.ComponentModel.ObservableProperty]
    private string line2Value;

    [CommunityToolkit.Mvvm.ComponentModel.ObservableProperty]
    private string cityValue;

    [CommunityToolkit.Mvvm.ComponentModel.ObservableProperty]
    private string stateValue;

    [CommunityToolkit.Mvvm.ComponentModel.ObservableProperty]
    private string zipCodeValue;

    [CommunityToolkit.Mvvm.ComponentModel.ObservableProperty]
    private string emailValue;

    /// <summary>
    /// Alert texts shown under each field, set to an empty string when the field passes.
    /// </summary>
    [CommunityToolkit.Mvvm.ComponentModel.ObservableProperty]
    private string alertLine1Value;

    [CommunityToolkit.Mvvm.ComponentModel.ObservableProperty]
    private string alertCityValue;

    [CommunityToolkit.Mvvm.ComponentModel.ObservableProperty]
    private string alertStateValue;

    [CommunityToolkit.Mvvm.ComponentModel.ObservableProperty]
    private string alertZipCodeValue;

    [CommunityToolkit.Mvvm.ComponentModel.ObservableProperty]
    private string alertEmailValue;

    /// <summary>
    /// Address on file for the claimed member, filled by GetAddress. It stays unset when no address
    /// is found.
    /// </summary>
    [CommunityToolkit.Mvvm.ComponentModel.ObservableProperty]
    private string postalAddressUser;

    /// <summary>
    /// True while Continue is saving. Continue returns at once while it is set, and ValidButton
    /// keeps the button disabled.
    /// </summary>
    [CommunityToolkit.Mvvm.ComponentModel.ObservableProperty]
    private bool savingReimbursement;

    /// <summary>
    /// Claim data from the previous steps, bound from the navigation query parameter of the same
    /// name. Continue changes it in place before building the request.
    /// </summary>
    [CommunityToolkit.Mvvm.ComponentModel.ObservableProperty]
    private Source.App.Views.Reimbursement.CreateReimbursement.Models.CreateReimbursement createReimbursement;

    #endregion Binding Properties

    #region Commands

    [RelayCommand]
    private void OnAttestation()
    {
        // Only flips the flag; this command does not call ValidButton.
        IsCheckedAut = !IsCheckedAut;
    }

    [RelayCommand]
    private async Task Cancel()
    {
        var cancel = new ShowMessageParametersWithOptions
        {
            Title = Reimbursement_StepOne_Cancel_Confirm,
            AcceptText = MyCard_Request_Duplicate_Card_Question_Accept,
            CancelText = MyCard_Request_Duplicate_Card_Question_Cancel
        };

        // True means the user accepted the cancel confirmation; on false nothing happens.
        var result = await DialogManager.ShowMessageAsync(cancel);
        if (result)
        {
            // As after a save, one more level is popped when a service subtype with a text resource is set.
            await NavigationService.NavigateToAsync(
                CreateReimbursement.ServiceSubtypeId != default && !string.IsNullOrEmpty(CreateReimbursement.ServiceSubtypeTextResource)
                    ? "../../../../.." : "../../../..");
        }
    }

    #endregion Commands

    #region Validations

    /// <summary>
    /// Each Validate method does nothing unless its showError is true, so a call checks only the
    /// field named by fieldId. With the default empty id, no field is checked and no alert or
    /// button state changes.
    /// </summary>
    public bool ValidateForm(string fieldId = "")
    {
        var emailValidator = new EmailAddressAttribute();

        ValidateLine1(showError: fieldId.Equals(Line1FieldId));
        ValidateCity(showError: fieldId.Equals(CityFieldId));
        ValidateState(showError: fieldId.Equals(StateFieldId));
        ValidateZipCode(showError: fieldId.Equals(ZipCodeFieldId));
        ValidateEmail(emailValidator: emailValidator, showError: fieldId.Equals(EmailFieldId));
        return false;
    }

    /// <summary>
    /// Pattern shared by the five validators: decide the alert, write the alert text (empty when
    /// valid), then recompute Continue.
    /// </summary>
    private void ValidateLine1(bool showError)
    {
        var alertValue = string.Empty;
        if (showError)
        {
            if (string.IsNullOrEmpty(Line1Value))
            {
                IsVisibleLine1Alert = true;
                alertValue = Reimbursement_Request_Member_Line1_Validate;
            }
            else
            {
                IsVisibleLine1Alert = false;
            }
            AlertLine1Value = alertValue;
            ValidButton();
        }
    }

    /// <summary>
    /// City accepts letters and whitespace only. "San Juan" passes, "St. Louis" fails on the dot,
    /// and "Area 51" fails on the digits; any Unicode letter counts, so accented names pass.
    /// </summary>
    private void ValidateCity(bool showError)
    {
        var alertValue = string.Empty;
        if (showError)
        {
            if (string.IsNullOrEmpty(CityValue))
            {
                IsVisibleCityAlert = true;
                alertValue = Reimbursement_Request_Member_City_Validate;
            }
            else if (!string.IsNullOrEmpty(CityValue) && !CityValue.All(c => char.IsLetter(c) || char.IsWhiteSpace(c)))
            {
                IsVisibleCityAlert = true;
                alertValue = Reimbursement_Request_Member_City_Validate_Format;
            }
            else
            {
                IsVisibleCityAlert = false;
            }
            AlertCityValue = alertValue;
            ValidButton();
        }
    }

    /// <summary>
    /// State accepts letters only, with no spaces. "PR" passes, while "P R" and "P1" get the format
    /// alert.
    /// </summary>
    private void ValidateState(bool showError)
    {
        var alertValue = string.Empty;
        if (showError)
        {
            if (string.IsNullOrEmpty(StateValue))
            {
                IsVisibleStateAlert = true;
                alertValue = Reimbursement_Request_Member_State_Validate;
            }
            else if (!string.IsNullOrEmpty(StateValue) && !StateValue.All(char.IsLetter))
            {
                IsVisibleStateAlert = true;
                alertValue = Reimbursement_Request_Member_State_Validate_Format;
            }
            else
            {
                IsVisibleStateAlert = false;
            }
            AlertStateValue = alertValue;
            ValidButton();
        }
    }

    /// <summary>
    /// ZIP accepts only characters that char.IsNumber counts as numeric. "00901" passes and
    /// "00901-1234" fails on the hyphen; there is no length check, so "1" passes.
    /// </summary>
    private void ValidateZipCode(bool showError)
    {
        var alertValue = string.Empty;
        if (showError)
        {
            if (string.IsNullOrEmpty(ZipCodeValue))
            {
                IsVisibleZipCodeAlert = true;
                alertValue = Reimbursement_Request_Member_Zipcode_Validate;
            }
            else if (!string.IsNullOrEmpty(ZipCodeValue) && !ZipCodeValue.All(char.IsNumber))
            {
                IsVisibleZipCodeAlert = true;
                alertValue = Reimbursement_Request_Member_Zipcode_Validate_Format;
            }
            else
            {
                IsVisibleZipCodeAlert = false;
            }
            AlertZipCodeValue = alertValue;
            ValidButton();
        }
    }

    /// <summary>
    /// Email is optional. An empty value clears the alert, and only a non-empty value that
    /// EmailAddressAttribute rejects shows the format alert.
    /// </summary>
    private void ValidateEmail(EmailAddressAttribute emailValidator, bool showError)
    {
        var alertValue = string.Empty;
        if (showError)
        {
            if (!string.IsNullOrEmpty(EmailValue) && !emailValidator.IsValid(EmailValue))
            {
                IsVisibleEmailAlert = true;
                alertValue = Reimbursement_Request_Member_Email_Validate_Format;
            }
            else
            {
                IsVisibleEmailAlert = false;
            }
            AlertEmailValue = alertValue;
            ValidButton();
        }
    }

    private void ValidButton()
    {
        // The new-address tab re-checks every rule directly as well as the alert flags, because
        // alerts reflect only fields that have been validated. An untouched empty Line1 has no
        // alert yet but still blocks Continue. Example: Line1 "12 Main St", City "San Juan", State
        // "PR", ZIP "00901", attestation checked and no save running gives true; an empty ZIP
        // gives false.
        if (IsNewAddressTabVisible)
        {
            IsContinueEnabled = !IsVisibleLine1Alert &&
                                !IsVisibleCityAlert &&
                                !IsVisibleZipCodeAlert &&
                                !IsVisibleStateAlert &&
                                IsCheckedAut &&
                                !IsVisibleEmailAlert &&
                                !string.IsNullOrEmpty(Line1Value) &&
                                !string.IsNullOrEmpty(StateValue) &&
                                StateValue.All(char.IsLetter) &&
                                !string.IsNullOrEmpty(ZipCodeValue) &&
                                ZipCodeValue.All(char.IsNumber) &&
                                !string.IsNullOrEmpty(CityValue) &&
                                CityValue.All(c => char.IsLetter(c) || char.IsWhiteSpace(c)) &&
                                !SavingReimbursement;

            return;
        }

        // The address-on-file tab needs only a non-empty address on file and no save in progress;
        // the typed fields and attestation are ignored.
        IsContinueEnabled = !IsVisibleEmptyAddressAlert &&
                            !SavingReimbursement;
    }

    #endregion Validations

    #region Private Methods

    /// <summary>
    /// Chooses whose address to show. For a commercial-line user whose member id differs from the
    /// claim's, the address comes from the matching dependent in the plan summary; otherwise it is
    /// the user's own.
    /// </summary>
    private async Task GetAddress()
    {
        if (CurrentUser == null)
        {
            CurrentUser = await storageManager.GetCurrentUserInformationAsync();
        }

        // If CreateReimbursement is null, the ?. makes the right side null, so a user with a
        // member id takes the dependent branch.
        if (CurrentUser.Lob == AppEnums.Lob.Commercial && CurrentUser.MemberId != CreateReimbursement?.MemberId)
        {
            if (CurrentUser.MemberId != null)
            {
                GetPlanSummaryResponse planSummary = await planService.GetPlanSummaryAsync(CurrentUser.MemberId, true);

                // A null summary or an empty dependent list leaves PostalAddressUser as it was.
                if (planSummary?.Plan.Dependents is { Count: > 0 })
                {
                    // When no dependent matches, the address also stays unset, and the
                    // empty-address alert is raised below.
                    Dependent? dependent = planSummary.Plan.Dependents.FirstOrDefault(d => d.MemberId == CreateReimbursement?.MemberId);
                    if (dependent is not null)
                        PostalAddressUser = dependent.PostalAddress;
                }
            }
        }
        else
        {
            if (CurrentUser.PostalAddress != null)
            {
                PostalAddressUser = CurrentUser.PostalAddress;
            }
        }

        //Si la direccion esta vacía se le da la posibilidad de escoger una nueva, si no tiene esa capacidad el boton continuar estará deshabilitado
        IsVisibleEmptyAddressAlert = string.IsNullOrEmpty(PostalAddressUser);
    }

    /// <summary>
    /// Builds the two address tabs. The first is preselected when an address on file exists;
    /// otherwise the second is.
    /// </summary>
    private void LoadTabMenu()
    {
        // Logica para implementar la visibilidad de las tabs para que el usuario pueda elegir sobre la direccion ingresada.
        IsOldAddressTabVisible = !string.IsNullOrEmpty(PostalAddressUser);
        // With no address on file, only the new-address option starts active, so the user has to
        // type one.
        IsNewAddressTabVisible = !IsOldAddressTabVisible;

        // IsActive is set once from the flags at this moment. The tap commands later change the
        // visibility flags and check Continue against the tab that is shown.
        TabMenuItems =
        [
            new()
            {
                Title = Reimbursement_Request_AddressRecordsYes,
                OnTapCommand = OldAddressTabButtonClickedCommand,
                IsActive = IsOldAddressTabVisible
            },
            new()
            {
                Title = Reimbursement_Request_AddressRecordsNo,
                OnTapCommand = NewAddressTabButtonClickedCommand,
                IsActive = IsNewAddressTabVisible
            }
        ];
    }

    [RelayCommand]
    private void NewAddressTabButtonClicked()
    {
        // Switching tabs re-runs ValidButton because the two tabs use different rules.
        IsOldAddressTabVisible = false;
        IsNewAddressTabVisible = true;
        ValidButton();
    }

    [RelayCommand]
    private void OldAddressTabButtonClicked()
    {
        IsNewAddressTabVisible = false;
        IsOldAddressTabVisible = true;
        ValidButton();
    }

    /// <summary>
    /// Saves the claim. It is guarded against re-entry, and finally always re-enables the button,
    /// including on early returns and after exceptions.
    /// </summary>
    [RelayCommand]
    private async Task Continue()
    {
        try
        {
            // A second tap while a save is running is ignored.
            if (SavingReimbursement)
                return;

            SavingReimbursement = true;
            // Disabled at once so the button cannot be tapped during the awaits below.
            IsContinueEnabled = false;

            if (IsOldAddressTabVisible)
            {
                // Keeping the address on file requires accepting the attestation popup. Declining
                // returns, and finally restores the button.
                if (!await ShowAttestationWithOutChangeAddressPopUp())
                    return;

                CurrentUser ??= await storageManager.GetCurrentUserInformationAsync();
                if (CreateReimbursement != null)
                {
                    // If the user has no email, the claim keeps whatever email it had, which may
                    // become "Not Entered" below.
                    if (CurrentUser.Email != null)
                        CreateReimbursement.Email = CurrentUser!.Email;

                    // The address on file is sent as one physical-address string, while the
                    // new-address path fills the separate parts.
                    CreateReimbursement.PhysicalAddress = PostalAddressUser;
                }
            }
            else
            {
                if (CreateReimbursement != null)
                {
                    CreateReimbursement.Email = EmailValue;
                    CreateReimbursement.Line1 = Line1Value;
                    CreateReimbursement.Line2 = Line2Value;
                    CreateReimbursement.City = CityValue;
                    CreateReimbursement.State = StateValue;
                    CreateReimbursement.ZipCode = ZipCodeValue;
                }
            }

            if (CreateReimbursement is null)
                return;

            // Set here so CreateRequest can read ApplicationDate.Value without it being null.
            CreateReimbursement.ApplicationDate = DateTimeOffset.Now;

            // Empty or whitespace emails are replaced, so the request never carries a blank email.
            if (string.IsNullOrWhiteSpace(CreateReimbursement.Email))
            {
                CreateReimbursement.Email = "Not Entered";
            }

            // In an impersonated session, the claim records the primary user's first and last name
            // joined by one space. It also records the relationship of the member whose id matches
            // the claim, when one is found.
            if (CurrentUser is { IsImpersonated: true })
            {
                PrimaryUser primaryUser = await memberGuestManager.GetPrimaryUserAsync();
                CreateReimbursement.MemberGuestName = $"{primaryUser.FirstName} {primaryUser.LastName}";
                MemberConsumption? dependentToImpersonate = (await memberGuestManager.GetMemberConsumptionList())
                    .FirstOrDefault(x => x.MemberId == CreateReimbursement.MemberId);
                if (dependentToImpersonate != null)
                    CreateReimbursement.RelationShipName = dependentToImpersonate.RelationShip;
                CreateReimbursement.IsMemberGuest = true;
            }
            else
            {
                // Otherwise the guest fields are reset, clearing any values the object already
                // carries.
                CreateReimbursement.IsMemberGuest = false;
                CreateReimbursement.MemberGuestName = string.Empty;
                CreateReimbursement.RelationShipName = null;
            }

            // Stays false unless the save call inside the wrapper completes and returns true.
            bool isSaved = false;

            await ExecuteServiceCallOnPageAsync(async () =>
            {
                isSaved = await _reimbursementsService.SaveReimbursement(CreateRequest(CreateReimbursement));
            });

            if (isSaved)
            {
                await LogManager.Log(AppEnums.LogAction.CreateReimbursementSuccess, null);
                // Same depth rule as Cancel: five levels back with a subtype, four without.
                if (
                    CreateReimbursement.ServiceSubtypeId != default &&
                    !string.IsNullOrEmpty(CreateReimbursement.ServiceSubtypeTextResource)
                )
                {
                    await NavigationService.NavigateToAsync("../../../../../");
                }
                else
                {
                    await NavigationService.NavigateToAsync("../../../../");
                }
            }

            // Sent after both a successful and an unsuccessful save, carrying the result. It is
            // not sent on the early returns or when an exception is caught.
            WeakReferenceMessenger.Default.Send(new CreationReimbursement(isSaved));
        }
        catch (Exception ex)
        {
            // Exceptions are logged and uploaded rather than shown; the user stays on the page
            // with the button restored.
            await _logManager.SaveAndUpload(AppEnums.LogAction.CreateReimbursementFail, ex.ToString());
        }
        finally
        {
            IsContinueEnabled = true;
            SavingReimbursement = false;
        }
    }

    /// <summary>
    /// Returns the popup's result once it closes; true means the user accepted.
    /// </summary>
    async Task<bool> ShowAttestationWithOutChangeAddressPopUp()
    {
        var popup = new AttestationPopUp(CurrentUser.Lob);
        await MopupService.Instance.PushAsync(popup);
        return await popup.PopupClosedTask;
    }

    /// <summary>
    /// Copies the claim, field for field, into the service request.
    /// </summary>
    CreateReimmbursementRequest CreateRequest(CreateReimbursement createReimbursementParam)
        => new()
        {
            MemberId = createReimbursementParam.MemberId,
            ApplicationDate = createReimbursementParam.ApplicationDate.Value,
            ProviderName = createReimbursementParam.ProviderName,
            ProviderOfficeNumber = createReimbursementParam.ProviderOfficeNumber,
            ProviderAddress = createReimbursementParam.ProviderAddress,
            ServiceTypeId = createReimbursementParam.ServiceTypeId,
            ServiceSubtypeId = createReimbursementParam.ServiceSubtypeId,
            ServiceTypeTextResource = createReimbursementParam.ServiceTypeTextResource,
            ServiceSubtypeTextResource = createReimbursementParam.ServiceSubtypeTextResource,
            Line1 = createReimbursementParam.Line1,
            Line2 = createReimbursementParam.Line2,
            City = createReimbursementParam.City,
            State = createReimbursementParam.State,
            ZipCode = createReimbursementParam.ZipCode,
            Email = createReimbursementParam.Email,
            Speciality = createReimbursementParam.Speciality,
            UserRoleId = createReimbursementParam.UserRoleId,
            PhysicalAddress = createReimbursementParam.PhysicalAddress,
            IsMemberGuest = createReimbursementParam.IsMemberGuest,
            MemberGuestName = createReimbursementParam.MemberGuestName,
            RelationShipName = createReimbursementParam.RelationShipName,
            Files = createReimbursementParam.Files,
            ImpersonatedUserRoleId = createReimbursementParam.ImpersonatedUserRoleId
        };

    /// <summary>
    /// Runs the attestation popup when the check is on, and a decline resets the check. When the
    /// check is off, it only recomputes Continue.
    /// </summary>
    public async Task ShowAttestationPopUp()
    {
        if (IsCheckedAut)
        {
            // Without a loaded user the popup cannot be built, so nothing happens and the check
            // stays as it is.
            if (CurrentUser == null)
                return;

            var popup = new AttestationPopUp(CurrentUser.Lob);
            await MopupService.Instance.PushAsync(popup);
            if (!await popup.PopupClosedTask)
            {
                IsCheckedAut = false;
                return;
            }

            ValidButton();
        }
        else
        {
            ValidButton();
        }
    }

    #endregion Private Methods

    /// <summary>
    /// Order matters: the address lookup first, then the tabs built from it, then the first
    /// Continue state.
    /// </summary>
    public override async Task InitializeAsync()
    {
        await ExecuteServiceCallOnPageAsync(async () => await GetAddress());
        LoadTabMenu();
        ValidButton();
    }

}
