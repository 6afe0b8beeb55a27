namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Models.Agreements;

/// <summary>
/// The terms and conditions in force: their id and their HTML.
/// </summary>
public class GetCurrentTermsAndConditionResponse
{
    public long Id { get; set; }

    public string TermsAndConditionsContent { get; set; }
}
