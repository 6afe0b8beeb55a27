namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Plan;

/// <summary>
/// A gender as the dependents service lists it.
/// </summary>
public class Gender
{
    public long Id { get; set; }

    public string GenderName { get; set; }

    public string TranslatedGenderName { get; set; }
}
