/*
 * Bottom-sheet popup for editing user information. It keeps the ethnicity and race lists it is
 * given and passes them to its view model each time it appears. Picker selections and focus loss
 * on fields are passed to the view model's validation.
 */
using System;
using System.Collections.Generic;
using Microsoft.Maui.Controls;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Views.PopUp;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.EthnicityRace.ApiResources;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.User.EditInformation;

public partial class EditInformationPopup : BottomSheetPopupPage
{
    #region Variables

    private readonly EditInformationPopUpViewModel _viewModel;
    List<Ethnicity> Ethnicities { get; set; }
    List<Race> Races { get; set; }

    #endregion

    #region Initialization Methods

    /// <summary>
    /// The lists are only stored here; the view model receives them in OnAppearing, and it also
    /// serves as the binding context.
    /// </summary>
    public EditInformationPopup(EditInformationPopUpViewModel viewModel, List<Ethnicity> ethnicities, List<Race> races)
    {
        InitializeComponent();
        Ethnicities = ethnicities;
        Races = races;
        BindingContext = this._viewModel = viewModel;
    }

    #endregion

    #region Protected Methods

    protected override async void OnAppearing()
    {
        base.OnAppearing();

        // Awaited before DefaultValue is read, so the cellphone input receives whatever value this
        // load sets.
        await _viewModel.OnLoadPopUp(Ethnicities, Races);

        // When no default exists, the input keeps its current value.
        if (_viewModel.DefaultValue != null)
        {
            this.CellphoneInput.DefaultValue = _viewModel.DefaultValue;
        }
    }

    #endregion

    #region Private Methods

    private void OnRaceSelected(object sender, EventArgs e)
    {
        // The view model's race validation runs after the picker handler.
        OnRacePickerSelected(sender, e);
        _viewModel.ValidateRace();
    }

    private void OnEthnicitySelected(object sender, EventArgs e)
    {
        OnEthnicityPickerSelected(sender, e);
        _viewModel.ValidateEthnicity();
    }

    private void Field_Unfocused(object sender, EventArgs e)
    {
        // Phone format is validated before the submit notification, so that notification follows
        // the updated check.
        this._viewModel.ValidatePhoneFormat();
        NotifySubmitCanExecute(sender, e);
    }

    #endregion
}
