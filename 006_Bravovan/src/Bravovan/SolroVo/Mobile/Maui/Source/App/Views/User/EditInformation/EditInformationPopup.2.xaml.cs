using CommunityToolkit.Mvvm.Input;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Controls;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Utils;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Views.PopUp;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.User.EditInformation;

public partial class EditInformationPopup : BottomSheetPopupPage
{
    public static string PhoneMaskFormat
    {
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
    public void OnRaceSelected (object? sender, EventArgs e)
    {
        if (sender is PickerControl picker)
        {
            Race selectedvalue = (Race)picker.SelectedItem;

            if (selectedvalue != null)
            {
                selectedvalue = RacePicker.SelectedItem as Race;
                if (selectedvalue == null)
                {
                    RacePicker.SelectedItem = null;
                }
            } else
            {
                if (picker.SelectedItem == null)
                {
                    (this.BindingContext as EditInformationPopUpViewModel).SelectedRace = null;
                    ((EditInformationPopUpViewModel)BindingContext).RacePickerReload ();
                }
            }
        }
    }
    public void OnEthnicitySelected (object? sender, EventArgs e)
    {
        if (sender is PickerControl picker)
        {
            Ethnicity? selectedEthnicity = picker.SelectedItem as Ethnicity;

            if (selectedEthnicity != null)
            {
                selectedEthnicity = ethnicityPicker.SelectedItem as Ethnicity;
                if (selectedEthnicity == null)
                {
                    ethnicityPicker.SelectedItem = null;
                }
            }
        }
    }
    public void Field_Unfocused (object? sender , EventArgs e)
    {
        if ((this.BindingContext as EditInformationPopUpViewModel)?.SubmitNewInformationCommand is IAsyncRelayCommand command )
        {
            command.NotifyCanExecuteChanged ();
        }
    }
}
