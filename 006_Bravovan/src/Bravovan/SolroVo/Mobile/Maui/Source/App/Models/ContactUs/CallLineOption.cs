using Bravovan.SolroVo.Mobile.Maui.Source.App.Models.Assistant;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Models.ContactUs;

/// <summary>
/// One phone line on the call lines page and how its numbers are laid out.
/// </summary>
public class CallLineOption
{
    public PhoneModel Phone { get; set; }

    public string FirstNumberTextDisplay { get; set; }

    public string SecondNumberTextDisplay { get; set; }

    public bool OneNumberFormatIsVisible { get; set; }

    public bool TwoNumbersFormatIsVisible { get; set; }

    public bool ThreeNumbersFormatIsVisible { get; set; }

    public bool ShowFirstNumber { get; set; }

    public bool ShowSecondNumber { get; set; }

    public bool ShowSeparator { get; set; } = true;
}
