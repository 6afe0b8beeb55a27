/*
 * Holds the popup's constructor, a fixed phone mask and three event handlers. The race and
 * ethnicity handlers re-read the named pickers and clear any selection that is not of the expected
 * model type. The last handler makes the submit command re-evaluate whether it can run.
 */
using CommunityToolkit.Mvvm.Input;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Controls;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Views.PopUp;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.EthnicityRace.ApiResources;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.User.EditInformation;

public partial class EditInformationPopup : BottomSheetPopupPage
{
    // Fixed phone mask; the popup's mask is PhoneMaskFormat from the settings (EditInformationPopup.PhoneMask.xaml.cs).
    private static string DefaultPhoneMaskFormat
    {
        // Builds 14 characters of "0" and puts "-" at indexes 2, 6 and 10, giving
        // "00-000-000-000"; the array is rebuilt on every read.
        get
        {
            string[] mask = new string [14];
            for (int i = 0; i < mask.Length; i++)
            {
                mask[i] = "0";  
            }
            mask[2] = "-";
            mask[6] = "-";
            mask[10] = "-";
            return string.Concat (mask);
        }
    }
    public EditInformationPopup()
    {
        this.InitializeComponent ();
    }
    // Picker-side handling of a race selection; called from OnRaceSelected in EditInformationPopup.xaml.cs.
    private void OnRacePickerSelected (object? sender, EventArgs e)
    {
        if (sender is PickerControl picker)
        {
            // The direct cast passes null through but throws InvalidCastException when the picker
            // holds an item of another type.
            Race selectedvalue = (Race)picker.PickerSelectedItem;

            if (selectedvalue != null)
            {
                // The check re-reads RacePicker, not the sender, and clears RacePicker when its
                // item is not a Race.
                selectedvalue = RacePicker.PickerSelectedItem as Race;
                if (selectedvalue == null)
                {
                    RacePicker.PickerSelectedItem = null;
                }
            } else
            {
                // Reached when the selection is empty; the view model's SelectedRace is then
                // cleared to match.
                if (picker.PickerSelectedItem == null)
                {
                    (this.BindingContext as EditInformationPopUpViewModel).SelectedRace = null;
                }
            }
        }
    }
    // Picker-side handling of an ethnicity selection; called from OnEthnicitySelected in EditInformationPopup.xaml.cs.
    private void OnEthnicityPickerSelected (object? sender, EventArgs e)
    {
        if (sender is PickerControl picker)
        {
            // Unlike the race handler, as turns any non-Ethnicity item into null, and an empty
            // selection leaves the view model untouched.
            Ethnicity? selectedEthnicity = picker.PickerSelectedItem as Ethnicity;

            if (selectedEthnicity != null)
            {
                selectedEthnicity = ethnicityPicker.PickerSelectedItem as Ethnicity;
                if (selectedEthnicity == null)
                {
                    ethnicityPicker.PickerSelectedItem = null;
                }
            }
        }
    }
    // Refreshes the submit button; called from Field_Unfocused in EditInformationPopup.xaml.cs.
    private void NotifySubmitCanExecute (object? sender , EventArgs e)
    {
        // Does nothing when the context is not that view model or the command is not an
        // IAsyncRelayCommand. Otherwise CanExecuteChanged is raised, so the bound submit button
        // re-checks CanExecute after a field loses focus.
        if ((this.BindingContext as EditInformationPopUpViewModel)?.SubmitNewInformationCommand is IAsyncRelayCommand command )
        {
            command.NotifyCanExecuteChanged ();
        }
    }
}
