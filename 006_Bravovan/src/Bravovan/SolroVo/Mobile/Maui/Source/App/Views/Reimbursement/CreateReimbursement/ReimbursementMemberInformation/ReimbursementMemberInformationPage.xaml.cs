/*
 * Code-behind for a MAUI page that takes an injected view model as its binding context and relays
 * control events to it. Text-change handlers ask the view model to validate the one field that
 * changed, while the checkbox handler awaits its attestation pop-up.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Reimbursements;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Base;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Reimbursement.CreateReimbursement.ReimbursementMemberInformation;

public partial class ReimbursementMemberInformationPage : ContentPageBase
{
    public ReimbursementMemberInformationPage(ReimbursementMemberInformationViewModel viewModel)
    {
        InitializeComponent();
        // BindingContext is assigned after InitializeComponent; each handler casts it back and
        // does nothing if it is not this view model type.
        BindingContext = viewModel;
    }

    #region Field_Validations
    private void CityText_Changed(object sender, EventArgs e)
    {
        if (BindingContext is ReimbursementMemberInformationViewModel vm)
        {
            // Each handler passes its own field id, so ValidateForm is told which input changed.
            vm.ValidateForm(vm.CityFieldId);
        }
    }

    private void StateText_Changed(object sender, EventArgs e)
    {
        if (BindingContext is ReimbursementMemberInformationViewModel vm)
        {
            vm.ValidateForm(vm.StateFieldId);
        }
    }

    private void ZipCodeText_Changed(object sender, EventArgs e)
    {
        if (BindingContext is ReimbursementMemberInformationViewModel vm)
        {
            vm.ValidateForm(vm.ZipCodeFieldId);
        }
    }

    /// <summary>
    /// The pop-up is awaited on every change, checked or unchecked, because the event arguments are
    /// never read.
    /// </summary>
    private async void CheckBox_CheckedChanged(object sender, CheckedChangedEventArgs e)
    {
        if (BindingContext is ReimbursementMemberInformationViewModel vm)
        {
            await vm.ShowAttestationPopUp();
        }
    }

    private void Line1Changed_Text(object sender, EventArgs e)
    {
        if (BindingContext is ReimbursementMemberInformationViewModel vm)
        {
            vm.ValidateForm(vm.Line1FieldId);
        }
    }

    private void EmailText_Changed(object sender, EventArgs e)
    {
        if (BindingContext is ReimbursementMemberInformationViewModel vm) 
        { 
            vm.ValidateForm(vm.EmailFieldId);
        }
    }

    #endregion
}
