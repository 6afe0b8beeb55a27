namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Payments.OtherPolicyPayments;

using ViewModels.Payments;

/// <summary>
/// Represents an OtherPolicyPaymentsStepOne.
/// </summary>
public partial class OtherPolicyPaymentsStepOnePage : ContentPage
{
}
