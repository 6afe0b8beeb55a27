namespace Bravovan.SolroVo.Mobile.Maui.Source.Services.DevTools;

/// <summary>
/// Tags of screens and flows that the dev tools must ignore.
/// </summary>
public enum DevToolTags
{
    Payments_OtherPolicyPayments_Process,
    Payments_OtherPolicyPayments_StepTwo
}
