/*
 * View model for the second step of paying another member's policy: it collects an amount, an
 * email and a phone number, validates them, and after confirmation opens the payment page with the
 * member data. MemberData arrives through the navigation query, so OnAppearing, which runs
 * FillData, must come after it is set. FillData loads the current user from storage, prefills the
 * email and, when the member may see its balance, prefills the amount with that balance. The
 * validation methods set error texts and visibility, and update three shared flags that
 * EnablePayButton combines into IsPayButtonEnabled. OnPay validates again, asks for confirmation,
 * logs the action and navigates with the collected values.
 */
using System.ComponentModel.DataAnnotations;
using CommunityToolkit.Maui.Core;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models.Payments;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Base;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using static Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants.AppEnums;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Authentication;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Configuration;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog.Parameters;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Logs;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Storage;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.TextResource;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.User;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Navigation;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.TextResources;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Payments;

[QueryProperty("MemberData", "MemberData")]
public partial class OtherPolicyPaymentsStepTwoViewModel : ViewModelBase
{
    private readonly IStorageManager _storageManager;
    /// <summary>
    /// Required number of digits once PhoneAccessor has removed every non-digit; for example "(555)
    /// 123-4567" keeps 10 digits and passes.
    /// </summary>
    private const int PhoneLenght = 10;

    #region Properties

    /// <summary>
    /// Filled from the "MemberData" navigation query parameter; FillData and OnPay read it without
    /// a null check, so it must be set first.
    /// </summary>
    [ObservableProperty] private MemberData _memberData = default!;
    [ObservableProperty] private decimal _amountToPay;
    [ObservableProperty] private string _email;
    [ObservableProperty] private string _phone;
    [ObservableProperty] private string _invalidEmailError;
    [ObservableProperty] private bool _isInvalidEmailErrorVisible;
    [ObservableProperty] private string _invalidPhoneError;
    [ObservableProperty] private bool _isInvalidPhoneErrorVisible;
    [ObservableProperty] private string _invalidAmountToPayError;
    [ObservableProperty] private bool _isInvalidAmountToPayVisible;
    [ObservableProperty] private string _accountBalanceMessage;
    [ObservableProperty] private string _accountBalanceNumberMessage;
    [ObservableProperty] private string _expirationDate;
    [ObservableProperty] private bool _isPayButtonEnabled;

    private User CurrentUser { get; set; }
    private UserPreferences CurrentUserPreferences { get; set; }
    /// <summary>
    /// These three flags are set by the validators and by FillData, and EnablePayButton enables
    /// payment only when all three are true.
    /// </summary>
    private bool IsValidEmail { get; set; }
    private bool IsValidAmountToPay { get; set; }
    private bool IsValidPhone { get; set; }

    /// <summary>
    /// Phone reduced to its digits, so "555-123-4567" becomes "5551234567"; a null or empty Phone
    /// is returned unchanged.
    /// </summary>
    private string PhoneAccessor => string.IsNullOrEmpty(Phone)
        ? Phone
        : new string(Phone.Where(char.IsDigit).ToArray());

    #endregion

    #region Constructor

    public OtherPolicyPaymentsStepTwoViewModel(INavigationService navigationService,
        ITextResourceManager textResourceManager,
        IPopupService popupService,
        IDialogManager dialogManager,
        IStorageManager storageManager,
        ILogManager logManager, 
        IAuthenticationManager authenticationManager,
        IUserService userService) : base(navigationService, textResourceManager, popupService,
        dialogManager,authenticationManager,userService, logManager)
    {
        _storageManager = storageManager;
        _email = string.Empty;
        _phone = string.Empty;
        _invalidEmailError = string.Empty;
        _invalidPhoneError = string.Empty;
        _invalidAmountToPayError = string.Empty;
        _accountBalanceMessage = string.Empty;
        _accountBalanceNumberMessage = string.Empty;
    }

    #endregion

    #region Commands

    [RelayCommand]
    private async Task OnPay()
    {
        // Validation comes before the dialog, so invalid input shows its errors without any
        // confirmation prompt.
        if (!ValidateForm())
        {
            return;
        }
        
        ShowMessageParametersWithOptions parameters = new()
        {
            Title = AppResources.MyPayments_MyPayments_RedirectTitle,
            Message = AppResources.MyPayments_MyPayments_RedirectMessage,
            AcceptText = AppResources.MyPayments_MyPayments_RedirectAccept,
            CancelText = AppResources.MyPayments_MyPayments_RedirectCancel
        };
        bool response = await DialogManager.ShowMessageAsync(parameters);
        // The log entry is written whether the user accepts or declines the redirect.
        await LogManager.Log(LogAction.AccessDynamicsPayments);
        if (response)
        {
            // The digit-only phone and the typed email are written onto the shared MemberData
            // object before it is passed to the payment page.
            MemberData.Phone = PhoneAccessor;
            MemberData.Email = Email;
            // AmountToPay is passed as a double, so the decimal is converted before navigation.
            await NavigationService.NavigateToAsync(RouteConstants.PaymentPage, new Dictionary<string, object>()
            {
                { "CurrentUser", CurrentUser },
                { "OtherPaymentUser", MemberData },
                { "PaymentAmount", Decimal.ToDouble(AmountToPay) },
                { "SuccessMessage", AppResources.Payments_OtherPolicyPayments_Step2_PaymentSuccess },
                { "IsThirdPartyPayment", true }
            });
        }
    }

    private bool ValidateForm()
    {
        ClearErrors();
        // Both validators run without short-circuiting, so amount errors and contact errors can
        // show together; each one also recomputes the button state.
        bool isFormValid = ValidateAmountToPay();
        bool isEmailPhoneValid = ValidateEmailAndPhone();

        return isFormValid && isEmailPhoneValid;
    }

    private void ClearErrors()
    {
        IsInvalidAmountToPayVisible = false;
        IsInvalidEmailErrorVisible = false;
        IsInvalidPhoneErrorVisible = false;
    }

    public bool ValidateEmailAndPhone()
    {
        var isEmailPhoneValid = true;

        IsInvalidEmailErrorVisible = false;
        IsInvalidPhoneErrorVisible = false;
        IsValidEmail = false;
        IsValidPhone = false;

        // Either contact field is enough; only when both are empty is an error shown, and it
        // appears under the phone field.
        if (string.IsNullOrEmpty(Email) && string.IsNullOrEmpty(PhoneAccessor))
        {
            InvalidPhoneError = AppResources.Payments_OtherPolicyPayments_Step2_EmailOrPhoneRequired;
            IsInvalidPhoneErrorVisible = true;
            isEmailPhoneValid = false;
        }
        else if (!ValidateEmailFormat())
        {
            // The checks run in order and only the first failure is reported, so a phone format
            // error appears only when the email is empty or well formed.
            InvalidEmailError = AppResources.Payments_OtherPolicyPayments_Step2_EmailInvalidFormat;
            IsInvalidEmailErrorVisible = true;
            isEmailPhoneValid = false;
        }
        else if (!ValidatePhoneFormat())
        {
            InvalidPhoneError = AppResources.Payments_OtherPolicyPayments_Step2_PhoneFormatError;
            IsInvalidPhoneErrorVisible = true;
            isEmailPhoneValid = false;
        }

        // The email and phone flags are set together, so any contact failure leaves both false.
        if (isEmailPhoneValid)
        {
            IsValidEmail = true;
            IsValidPhone = true;
        }

        EnablePayButton();

        return isEmailPhoneValid;
    }

    private bool ValidatePhoneFormat()
    {
        // An empty phone is accepted because the email can stand in for it; otherwise exactly 10
        // digits are required, so 9 or 11 digits fail.
        return string.IsNullOrEmpty(PhoneAccessor) || (!string.IsNullOrEmpty(PhoneAccessor) && PhoneAccessor.Length == PhoneLenght);
    }
    
    private bool ValidateEmailFormat()
    {
        EmailAddressAttribute emailAddressAttribute = new();
        // An empty email is accepted here because the earlier check already requires at least one
        // contact; EmailAddressAttribute checks only the address format.
        return string.IsNullOrEmpty(Email) || emailAddressAttribute.IsValid(Email);
    }

    public bool ValidateAmountToPay()
    {
        var isPaymentAmountValid = true;
        IsInvalidAmountToPayVisible = false;
        
        // The upper limit comes from configuration and is inclusive, so an amount equal to
        // MyPaymentsMaxAllowedAmount passes.
        if (AmountToPay > ConfigurationManager.Settings.MyPaymentsMaxAllowedAmount)
        {
            // The maximum error text also includes the minimum, and both are formatted as currency
            // in the current culture.
            InvalidAmountToPayError = string.Format(AppResources.Payments_OtherPolicyPayments_Step2_AmountToPayMaxError,
                MinAmountValue.ToString("C"),
                ConfigurationManager.Settings.MyPaymentsMaxAllowedAmount.ToString("C"));
            IsInvalidAmountToPayVisible = true;
            isPaymentAmountValid = false;
            IsValidAmountToPay = false;
        }
        else if(AmountToPay <= MinAmountValue)
        {
            // MinAmountValue is 0.00 and the comparison is inclusive, so zero and negative amounts
            // fail while 0.01 passes.
            InvalidAmountToPayError = string.Format(AppResources.Payments_OtherPolicyPayments_Step2_AmountToPayMinError,
                MinAmountValue.ToString("C"));
            IsInvalidAmountToPayVisible = true;
            isPaymentAmountValid = false;
            IsValidAmountToPay = false;
        }
        
        if (isPaymentAmountValid)
        {
            IsValidAmountToPay = true;
        }

        EnablePayButton();
        return isPaymentAmountValid;
    }
    
    private void EnablePayButton()
    {
        IsPayButtonEnabled = IsValidAmountToPay && IsValidEmail && IsValidPhone;
    }

    private async Task FillData()
    {
        // CurrentUser.MemberId is read on the next line, so a current user must already be stored.
        CurrentUser = await _storageManager.GetCurrentUserInformationAsync();
        CurrentUserPreferences = await _storageManager.GetUserPreferences(CurrentUser.MemberId);
        Email = CurrentUser.Email;
        // A missing balance is treated as 0 for the displayed amount.
        decimal balance = MemberData.Balance ?? 0;

        if (MemberData.MemberCanAccessBalance)
        {
            // Prefills the amount with the full balance, which the user can still edit before
            // paying.
            AmountToPay = MemberData.Balance ?? 0;
            AccountBalanceMessage = AppResources.Payments_OtherPolicyPayments_Step2_BalanceInformation;
            AccountBalanceNumberMessage = balance.ToString("C");
            // ExpirationDate.Value is read here, so a member with an accessible balance must have
            // an expiration date.
            ExpirationDate = MemberData.ExpirationDate.Value.ToShortDateString();
        }
        else
        {
            // AccountBalanceNumberMessage keeps its earlier value here, which is empty on the
            // first load, so the check below does not enable payment.
            AccountBalanceMessage = AppResources.Payments_OtherPolicyPayments_Step2_BalanceNotAvailable;
            ExpirationDate = AppResources.Payments_OtherPolicyPayments_Step2_DateNotAvailable;
        }

        // When the email is prefilled and the balance is shown, the flags are set directly without
        // running the validators; otherwise the button stays disabled until a validator runs.
        if (!string.IsNullOrEmpty(Email) && !string.IsNullOrEmpty(AccountBalanceNumberMessage))
        {
            IsValidAmountToPay = true;
            IsValidEmail = true;
            IsValidPhone = true;
            EnablePayButton();
        }
    }

    [RelayCommand]
    private async Task OnCancel(object obj)
    {
        ShowMessageParametersWithOptions parameters = new ()
        {
            Title = AppResources.Payments_OtherPolicyPayments_CancelModalTitle,
            Message = AppResources.Payments_OtherPolicyPayments_CancelModalDescription,
            AcceptText = AppResources.Payments_OtherPolicyPayments_CancelModalButtonYes,
            CancelText = AppResources.Payments_OtherPolicyPayments_CancelModalButtonNo
        };
        bool response = await DialogManager.ShowMessageAsync(parameters);
        // The page is popped only when the user confirms; declining leaves the form unchanged.
        if (response)
        {
            await NavigationService.PopAsync();
        }
    }

    #region Methods

    /// <summary>
    /// Runs FillData on each appearance, so storage is read again and the email and amount are
    /// reset from it every time.
    /// </summary>
    public async Task OnAppearing()
    {
        await FillData();
    }
    
    /// <summary>
    /// Exclusive lower bound used by ValidateAmountToPay and also shown in its error messages.
    /// </summary>
    private const decimal MinAmountValue = 0.00m;
    #endregion

    #endregion
}
