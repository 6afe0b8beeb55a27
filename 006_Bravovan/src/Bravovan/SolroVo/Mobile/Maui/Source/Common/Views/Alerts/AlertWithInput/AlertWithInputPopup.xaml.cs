/*
 * Shows a modal prompt with a single input field and returns the entered text to the caller as an
 * awaitable result. The constructor sets up the field's keyboard, default text, placeholder and
 * optional phone mask, then binds a view model built from the title, message and entry label.
 * Callers await PopupClosedTask, which completes when the popup disappears and carries the view
 * model's ReturnValue.
 */
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using static Bravovan.SolroVo.Mobile.Maui.Source.Common.Views.Alerts.AlertWithInput.AlertWithInputViewModel;
using AppEnums = Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants.AppEnums;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Configuration;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Views.CustomElements;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Views.Alerts.AlertWithInput;
using PopUp = Bravovan.SolroVo.Mobile.Maui.Source.Common.Views.CustomElements.PopUp;

[SuppressMessage("Code Contracts", "CC1031:Do not ignore method results", Justification = "It is irrelevant in this case due to nature of the code")]
public partial class AlertWithInputPopup : PopUp
{
    /// <summary>
    /// Completed at most once, in OnDisappearing, so every awaiter of PopupClosedTask receives the
    /// same output type and text.
    /// </summary>
    private readonly TaskCompletionSource<Tuple<EnumOutputType, string>> _taskCompletionSource;

    public Task<Tuple<EnumOutputType, string>> PopupClosedTask => _taskCompletionSource.Task;

    /// <summary>
    /// Read once from configuration when the class is first used, and shared by every instance.
    /// </summary>
    public static readonly string PhoneMaskFormat = ConfigurationManager.Settings.PhoneMaskFormat;

    public bool ValidatePhone { get; set; } = false;

    public AlertWithInputPopup(string title, string message, AppEnums.KeyboardType keyboardType, string defaultValue, string placeholder, string entryTitle, bool usePhoneMask)
    {
        InitializeComponent();
        _taskCompletionSource = new TaskCompletionSource<Tuple<EnumOutputType, string>>();

        if (keyboardType == AppEnums.KeyboardType.Numeric)
            InputField.KeyboardType = Keyboard.Numeric;

        InputField.DefaultValue = defaultValue;
        InputField.EntryPlaceholder = placeholder;

        // This block runs after the numeric keyboard check, so a phone mask always ends with the
        // telephone keyboard, a 14-character limit and digits-only input.
        if (usePhoneMask)
        {
            InputField.Mask = PhoneMaskFormat;
            InputField.OnlyNumbers = true;
            InputField.MaxLength = 14;
            ValidatePhone = usePhoneMask;
            InputField.KeyboardType = Keyboard.Telephone;
        }

        BindingContext = new AlertWithInputViewModel(title, message, entryTitle, usePhoneMask);
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();
        InputField.Focus();
    }

    protected override void OnDisappearing()
    {
        base.OnDisappearing();
        // Without this check, a second disappearance would call SetResult again, and that throws
        // on an already completed source.
        if (!_taskCompletionSource.Task.IsCompleted)
        {
            // The caller receives whatever ReturnValue holds at this moment, including any value
            // that SaveCommand set earlier.
            var result = ((AlertWithInputViewModel)BindingContext).ReturnValue;
            _taskCompletionSource.SetResult(result);
        }
    }

    protected override bool OnBackgroundClicked()
    {
        return false;
    }

    /// <summary>
    /// Sends the keyboard's enter key to the same SaveCommand the view model exposes.
    /// </summary>
    public void OnEnterPressed(object sender, EventArgs e)
    {
        ((AlertWithInputViewModel)BindingContext).SaveCommand.Execute(null);
    }

    /// <summary>
    /// Phone validation runs each time the field loses focus.
    /// </summary>
    private async void InputField_UnfocusedEvent(object sender, EventArgs e)
    {
        await ((AlertWithInputViewModel)this.BindingContext).PhoneValidation();
    }
}
