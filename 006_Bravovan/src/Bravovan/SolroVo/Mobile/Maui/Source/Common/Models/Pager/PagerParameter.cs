namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Models.Pager;

/// <summary>
/// What a telehealth encounter is opened with: reason code, language and line of business.
/// </summary>
public class PagerParameter
{
    public string ReasonCode { get; set; }

    public string Language { get; set; }

    public string Lob { get; set; }
}
