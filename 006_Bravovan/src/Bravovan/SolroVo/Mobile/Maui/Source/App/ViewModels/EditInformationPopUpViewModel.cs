/*
 * Drives an edit-profile popup in which the current user changes their cellphone and, when
 * allowed, their race and ethnicity. OnLoadPopUp must run first: it reads the stored user, fills
 * the pick lists and sets the initial field state. The Validate methods run as the inputs change,
 * and each one funnels into ValidateFields, which decides whether submit is enabled. On submit,
 * the user service is called, the stored user is updated, and the popup's outcome is sent through
 * WeakReferenceMessenger as a BottomSheetPopupReturnMessage.
 */
using CommunityToolkit.Maui.Core;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using System.Collections.ObjectModel;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Base;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.ApiModels;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Authentication;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Logs;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Storage;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.TextResource;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Messages;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.User;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Navigation;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.TextResources;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Helpers.SnackBar;
using User = Bravovan.SolroVo.Mobile.Maui.Source.App.Models.User;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.EthnicityRace.ApiResources;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels;

public partial class EditInformationPopUpViewModel : ViewModelBase
{
    /// <summary>
    /// Used to read the signed-in user when the popup loads and to write the edited user back after
    /// a successful submit.
    /// </summary>
    private IStorageManager _storageManager;
    /// <summary>
    /// A cellphone is valid only when it has exactly this many digits once its formatting
    /// characters are removed.
    /// </summary>
    private const int PhoneLenght = 10;

    #region Observable Properties

    [ObservableProperty]
    private string _defaultValue;

    [ObservableProperty]
    private string _invalidCellphoneText;

    [ObservableProperty]
    private bool _showInvalidCellphone;
	
	 [ObservableProperty]
    private bool _showInvalidRace;
	
	[ObservableProperty]
    private bool _showInvalidEthnicity;

    [ObservableProperty]
    private string _emailValue;

    [ObservableProperty]
    private string _invalidEmailText;

    [ObservableProperty]
    private bool _isInvalidEmail;
	
	[ObservableProperty]
	private Race _selectedRace;
	
	[ObservableProperty]
	private Ethnicity _selectedEthnicity;
	
	[ObservableProperty]
    private User _currentUser;
	
	[ObservableProperty]
	private bool _isImpersonated;
	
	 [ObservableProperty]
    private string _description;

    [ObservableProperty]
    private bool _isSubmitButtonEnabled;
	
	[ObservableProperty]
    private string _cellphoneValue;
	
	[ObservableProperty]
    private bool _isVisibleRaceField;
	
	[ObservableProperty]
    private bool _isVisibleEthnicityField;
	
	[ObservableProperty]
    private bool _isInvalidRace;
	
	[ObservableProperty]
    private bool _isInvalidEthnicity;

    [ObservableProperty]
    private bool _isInvalidCellphone;

    [ObservableProperty]
    private ObservableCollection<Race> _raceList;

    [ObservableProperty]
    private ObservableCollection<Ethnicity> _ethnicityList;

    #endregion

    #region Computed Properties

    /// <summary>
    /// Holds the digits of CellphoneValue with all formatting removed. For example, "(123)
    /// 456-7890" becomes "1234567890", whose length of 10 matches PhoneLenght. A null or empty
    /// value is returned unchanged rather than converted.
    /// </summary>
    private string PhoneAccessor
    {
        get
        {
            if (string.IsNullOrEmpty(CellphoneValue))
                return CellphoneValue;

            return new string(CellphoneValue.Where(char.IsDigit).ToArray());
        }
    }

    #endregion

    #region Constructor

    public EditInformationPopUpViewModel(INavigationService navigationService, 
                                         ITextResourceManager textResourceManager, 
                                         IStorageManager storageManager,
                                         ILogManager logManager, 
                                         IPopupService popupService, 
                                         IDialogManager dialogManager,
                                         IAuthenticationManager authenticationManager,
                                         ISnackBar snackBar,
                                         IUserService userService
    ) : base(navigationService, textResourceManager, popupService, dialogManager, authenticationManager, userService, logManager)
    {
        _storageManager = storageManager;
		
		_cellphoneValue = string.Empty;
		
		// Both start as invalid, which ValidateFields reads as "neither chosen". That state still
		// allows submit, so users who cannot edit race and ethnicity are judged on the phone
		// alone.
		_isInvalidRace = true;
		_isInvalidEthnicity = true;

        _raceList = new ObservableCollection<Race>();
        _ethnicityList = new ObservableCollection<Ethnicity>();
    }

    #endregion

    #region Methods

    public async Task OnLoadPopUp(List<Ethnicity> ethnicities, List<Race> races)
    {
        // Every later step reads CurrentUser, so it must be loaded before the lists are filled and
        // the fields are populated.
        CurrentUser = await _storageManager.GetCurrentUserInformationAsync();
        IsImpersonated = CurrentUser.IsImpersonated;

        if (IsImpersonated)
        {
            var name = CurrentUser.FirstName + " " + CurrentUser.LastName;
            Description = string.Format(AppResources.Menu_EditInformationPopUp_Description, name);
        }

        // The pick lists are filled only for users allowed to edit these values; otherwise they
        // stay empty and the fields are hidden.
        if (CurrentUser.CanEditEthnicityRace)
        {
            EthnicityList = new ObservableCollection<Ethnicity>(ethnicities);
            RaceList = new ObservableCollection<Race>(races);
        }

        PopulateFields();
    }

    private void PopulateFields()
    {
        CellphoneValue = !string.IsNullOrEmpty(CurrentUser?.Cellphone) ? CurrentUser.Cellphone : string.Empty;

        if (CurrentUser?.CanEditEthnicityRace == true)
        {
            IsVisibleEthnicityField = true;
            IsVisibleRaceField = true;
        }
        else
        {
            IsVisibleEthnicityField = false;
            IsVisibleRaceField = false;
        }

        // This is only an initial state: any non-empty stored phone enables submit, and the
        // 10-digit check happens later in ValidateFields.
        IsSubmitButtonEnabled = !string.IsNullOrEmpty(CellphoneValue);
    }

    /// <summary>
    /// Nothing is sent and no message goes out if validation fails, so the popup stays open with
    /// submit disabled.
    /// </summary>
    [RelayCommand]
    async Task OnSubmitNewInformation()
    {
        bool isFieldsCompleted = ValidateFields();

        if (!isFieldsCompleted)
        {
            return;
        }

        var updated = false;

        await ExecuteServiceCallOnPageAsync(async () =>
        {
            var updateInformation = new UpdateInformation
            {
                CanEditEthnicityRace = CurrentUser?.CanEditEthnicityRace ?? false,
                Cellphone = CellphoneValue,
                EthnicityId = (CurrentUser?.CanEditEthnicityRace ?? false) ? SelectedEthnicity?.Id : null,
                RaceId = (CurrentUser?.CanEditEthnicityRace ?? false) ? SelectedRace?.Id : null,
            };

            var information = updateInformation;

            if (CurrentUser?.MemberId != null)
            {
                await UserService.UpdateUserInformation(information, CurrentUser.MemberId);
            }

            // This is set inside the delegate, so it stays false if the call throws before
            // reaching this line.
            updated = true;
        }, false, false, true);

        if (updated)
        {
            // The full record is saved locally only when both values were chosen, and
            // CanEditEthnicityRace is then cleared so the fields are hidden the next time the
            // popup loads.
            if (CurrentUser?.CanEditEthnicityRace == true && SelectedRace != null && SelectedEthnicity != null)
            {
                await LogManager.Log(AppEnums.LogAction.EditUserInformation, new
                {
                    Cellphone = CellphoneValue,
                    RaceId = SelectedRace.Id,
                    RaceName = SelectedRace.Name,
                    EthnicityId = SelectedEthnicity.Id,
                    EthnicityName = SelectedEthnicity.Name,
                });

                CurrentUser.RaceName = SelectedRace.Name;
                CurrentUser.EthnicityName = SelectedEthnicity.Name;
                CurrentUser.Cellphone = CellphoneValue;
                CurrentUser.CanEditEthnicityRace = false;
            }
            else
            {
                await LogManager.Log(AppEnums.LogAction.EditUserInformation, new
                {
                    Cellphone = CellphoneValue
                });
                
                if(CurrentUser != null)
                    CurrentUser.Cellphone = CellphoneValue;
            }
            
            // The locally stored user is overwritten so that later reads see the new cellphone
            // and, where set, the new race and ethnicity.
            if (CurrentUser != null)
                await _storageManager.SetCurrentUserInformationAsync(CurrentUser);
        }

        // This is sent even when the update failed, with Success reflecting the outcome, so the
        // listener learns the result either way.
        WeakReferenceMessenger.Default.Send(new BottomSheetPopupReturnMessage(new BottomSheetPopupResult { Success = updated }));
    }

    /// <summary>
    /// Returns whether submit may proceed and stores the same value in IsSubmitButtonEnabled. A
    /// cellphone already flagged invalid fails at once.
    /// </summary>
    bool ValidateFields()
    {
        if (IsInvalidCellphone)
        {
            IsSubmitButtonEnabled = false;
            return false;
        }

        var race = !IsInvalidRace;
        var ethnicity = !IsInvalidEthnicity;
        var phone = !string.IsNullOrWhiteSpace(PhoneAccessor) && PhoneAccessor.Length == PhoneLenght;
        var allValues = race && ethnicity;
        // The XOR is true when exactly one of race and ethnicity is chosen. Choosing only a race
        // disables submit until an ethnicity is also picked.
        var oneValueIsNotCompleted = race ^ ethnicity;
        var noneIsCompleted = !race && !ethnicity;

        if (oneValueIsNotCompleted)
        {
            IsSubmitButtonEnabled = false;
            return false;
        }
        else if (allValues || noneIsCompleted)
        {
            // When both or neither are chosen, the phone alone decides: "123-456-7890" gives 10
            // digits and passes, while "123-4567" gives 7 digits and fails.
            IsSubmitButtonEnabled = phone;
            return IsSubmitButtonEnabled;
        }

        IsSubmitButtonEnabled = false;
        return false;
    }

    /// <summary>
    /// Intended for use while typing. It can clear the phone error but never shows it, so that
    /// message appears only through ValidatePhoneFormat.
    /// </summary>
    [RelayCommand]
    void ValidateSubmitButtonByCellphone()
    {
        if (string.IsNullOrWhiteSpace(CellphoneValue) && !string.IsNullOrWhiteSpace(DefaultValue) && !string.IsNullOrWhiteSpace(PhoneAccessor))
        {
            CellphoneValue = DefaultValue;
        }

        IsInvalidCellphone = string.IsNullOrEmpty(PhoneAccessor) || PhoneAccessor.Length != PhoneLenght;

        if (!IsInvalidCellphone)
        {
            ShowInvalidCellphone = false;
        }

        ValidateFields();
    }
	
	/// <summary>
	/// Marks race invalid while nothing is selected and shows its error in that case, then rechecks
	/// the submit state.
	/// </summary>
	public void ValidateRace()
    {
        IsInvalidRace = SelectedRace == null;
        ShowInvalidRace = IsInvalidRace;

        // The generated setter raises a change only when the value differs, so this forces the
        // view to refresh even when the flag is unchanged.
        OnPropertyChanged(nameof(ShowInvalidRace));

        ValidateFields();
    }

    public void ValidateEthnicity()
    {
        IsInvalidEthnicity = SelectedEthnicity == null;
        ShowInvalidEthnicity = IsInvalidEthnicity;

        OnPropertyChanged(nameof(ShowInvalidEthnicity));

        ValidateFields();
    }

    /// <summary>
    /// Does the full phone check and shows the result. The "required" message is used when the
    /// field is blank, and the "invalid" message when it has content but not exactly 10 digits.
    /// </summary>
    public void ValidatePhoneFormat()
    {
        if (string.IsNullOrWhiteSpace(CellphoneValue) && !string.IsNullOrWhiteSpace(DefaultValue) && !string.IsNullOrWhiteSpace(PhoneAccessor))
        {
            CellphoneValue = DefaultValue;
        }

        var defaultError = string.IsNullOrWhiteSpace(CellphoneValue) ? AppResources.Menu_EditInformationPopUp_RequiredErrorCellphone : AppResources.Menu_EditInformationPopUp_InvalidCellphone;

        // The check uses the digits only, so formatting characters never count toward the 10-digit
        // length.
        IsInvalidCellphone = string.IsNullOrEmpty(PhoneAccessor) || PhoneAccessor.Length != PhoneLenght;
        InvalidCellphoneText = IsInvalidCellphone ? defaultError : string.Empty;
        ShowInvalidCellphone = IsInvalidCellphone;

        ValidateFields();
    }
    #endregion
}
