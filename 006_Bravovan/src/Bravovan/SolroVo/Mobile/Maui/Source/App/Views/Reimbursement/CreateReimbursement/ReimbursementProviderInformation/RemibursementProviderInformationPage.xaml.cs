/*
 * Code-behind for a reimbursement provider-information form: the constructor takes its view model,
 * makes it the binding context, and on Android also subscribes a per-character handler to the
 * office number entry. Each text-changed handler fetches the view model from BindingContext again
 * and asks it to validate only the changed field, passing that field's identifier from the view
 * model.
 */
using System;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Internals;
using Microsoft.Maui.Controls.Xaml;
using System.Runtime.CompilerServices;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Reimbursements;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Base;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Controls;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Reimbursement.CreateReimbursement.ReimbursementProviderInformation;

public partial class RemibursementProviderInformationPage : ContentPageBase
{
    public RemibursementProviderInformationPage(
    Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Reimbursements.ReimbursementProviderInformationViewModel viewModel)
    {
        InitializeComponent();
        BindingContext = viewModel;

        // This subscription is made only on Android, so on other platforms that handler never runs
        // for this entry.
        if (DeviceInfo.Platform == DevicePlatform.Android)
        {
            OfficeNumberEntry.OnChangedChar += OnCharChanged;
        }
    }

    private void FullNameText_Changed(object sender, EventArgs e)
    {
        // If BindingContext is null or not this view model type, the pattern match fails and no
        // validation runs.
        if (BindingContext as ReimbursementProviderInformationViewModel is { } viewModel)
        {
            viewModel.ValidateForm(viewModel._fullNameFieldId);
        }
    }

    private void SpecialityText_Changed(object sender, EventArgs e)
    {
        if (BindingContext as ReimbursementProviderInformationViewModel is { } viewModel)
        {
            viewModel.ValidateForm(viewModel._specialityFieldId);
        }
    }

    private void OfficeNumberText_Changed(object sender, EventArgs e)
    {
        if (BindingContext as ReimbursementProviderInformationViewModel is { } viewModel)
        {
            viewModel.ValidateForm(viewModel._officeNumberFieldId);
        }
    }

    /// <summary>
    /// Despite its generic name, this handler validates the office address field.
    /// </summary>
    private void EntryControl_OnTextChanged(object sender, EventArgs e)
    {
        if (BindingContext as ReimbursementProviderInformationViewModel is { } viewModel)
        {
            viewModel.ValidateForm(viewModel._officeAddressFieldId);
        }
    }
}
