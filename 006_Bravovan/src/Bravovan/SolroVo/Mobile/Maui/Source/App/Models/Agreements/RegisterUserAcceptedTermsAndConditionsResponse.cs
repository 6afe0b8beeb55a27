namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Models.Agreements;

/// <summary>
/// Answer to recording that the user accepted the terms and conditions.
/// </summary>
public class RegisterUserAcceptedTermsAndConditionsResponse
{
}
