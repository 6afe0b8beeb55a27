/*
 * Backs a popup that asks the user for one text value and hands it back through ReturnValue. Save
 * and Cancel both go through ClosePopUp, which sets the result and closes the popup. When
 * ValidatePhone is on, Save first runs PhoneValidation, and an invalid number shows the error text
 * and keeps the popup open. ReturnValue starts as Cancel with empty text, so a popup closed
 * without either command leaves a Cancel result.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Mopups.Services;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.TextResources;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Views.Alerts.AlertWithInput
{
    public partial class AlertWithInputViewModel : ObservableObject
    {
        #region Variables Globales y Constructor

        // 02/09/2025 - Se parametriza el largo del telefono. CHANGELOG.md -> [2.10.0]
        private static readonly int _phoneLenght = 10;

        public enum EnumOutputType
        {
            Save,
            Cancel
        }
        [ObservableProperty]
        private string _inputValue;
        public string Title { get; set; } = string.Empty;
        public string Message { get; set; } = string.Empty;
        public string EntryTitle { get; set; } = string.Empty;
        public Tuple<EnumOutputType, string> ReturnValue;
        public bool ValidatePhone { get; set; }

        [ObservableProperty]
        private bool _isInvalidField;
        [ObservableProperty]
        private string _invalidField = string.Empty;
        [ObservableProperty]
        private bool _isSubmitButtonEnabled;

        public AlertWithInputViewModel(string title, string message, string entryTitle, bool validatePhone)
        {
            ReturnValue = new(EnumOutputType.Cancel, string.Empty);

            Title = title;
            Message = message;
            EntryTitle = entryTitle;
            ValidatePhone = validatePhone;
        }
        [RelayCommand]
        public async Task Save()
        {
            // Passes the raw InputValue, dashes and spaces included; digits are stripped only for
            // the check.
            await ClosePopUp(EnumOutputType.Save, InputValue);
        }
        [RelayCommand]
        public async Task Cancel()
        {
            await ClosePopUp(EnumOutputType.Cancel, string.Empty);
        }

        #endregion Variables Globales y Constructor

        /// <summary>
        /// Validación de la entrada de texto correspondiente al teléfono. Solo debe contener 10 dígitos.
        /// </summary>
        [RelayCommand]
        public async Task PhoneValidation()
        {
            InvalidField = string.Empty;
            IsInvalidField = false;
            string phone = string.Empty;

            // Non-digits are dropped, so "12-34-567-890" becomes "1234567890", ten digits, and
            // passes.
            if (!string.IsNullOrEmpty(InputValue))
            {
                // 02/09/2025 - Se solicita el telefono con guiones. CHANGELOG.md -> [2.10.0]
                phone = new string(InputValue.Where(char.IsDigit).ToArray());
            }

            // 02/09/2025 - Se solicita el telefono con guiones. CHANGELOG.md -> [2.10.0]
            bool isPhoneValid = !string.IsNullOrEmpty(phone) && phone.Length == _phoneLenght;

            if (!isPhoneValid)
            {
                // Input with no digits at all, such as "" or "--", gets the required message; any
                // other wrong count, such as nine digits, gets the invalid message.
                InvalidField = string.IsNullOrWhiteSpace(phone) ? AppResources.Menu_EditInformationPopUp_RequiredErrorCellphone : AppResources.Menu_EditInformationPopUp_InvalidCellphone;
                IsInvalidField = true;
            }

            // The constructor leaves this false, so submit stays disabled until a check passes.
            IsSubmitButtonEnabled = isPhoneValid;
        }

        private async Task ClosePopUp(EnumOutputType outputType, string inputValue)
        {
            if (ValidatePhone && outputType == EnumOutputType.Save)
            {
                await PhoneValidation();
                // Reads the flag the validation just set; on failure ReturnValue is left unchanged
                // and the popup stays open.
                if (IsInvalidField)
                {
                    return;
                }
            }

            ReturnValue = new Tuple<EnumOutputType, string>(outputType, inputValue);
            // ReturnValue is set before this, so the caller sees the result once the topmost popup
            // closes.
            await MopupService.Instance.PopAsync(true);
        }
    }
}
