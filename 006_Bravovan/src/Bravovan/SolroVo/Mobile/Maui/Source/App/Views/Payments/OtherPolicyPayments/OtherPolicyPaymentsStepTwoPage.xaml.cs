/*
 * Forwards input events to validation on _viewModel: completing the amount entry validates the
 * amount, and leaving the email or phone entry runs one combined email-and-phone check.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Payments;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Storage;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Payments.OtherPolicyPayments;
using User = Bravovan.SolroVo.Mobile.Maui.Source.App.Models.User;

public partial class OtherPolicyPaymentsStepTwoPage : ContentPage
{
	User _currentUser;
	private readonly IStorageManager _storageManager;

    private void AmountToPayInput_CompletedEvent(object sender, EventArgs e)
    {
        _viewModel.ValidateAmountToPay();
    }

    private void EmailEntry_UnfocusedEvent(object sender, EventArgs e)
    {
        _viewModel.ValidateEmailAndPhone();
    }

    /// <summary>
    /// Calls the same check as the email handler, so leaving either field revalidates both.
    /// </summary>
    private void PhoneEntry_UnfocusedEvent(object sender, EventArgs e)
    {
        _viewModel.ValidateEmailAndPhone();
    }
}
