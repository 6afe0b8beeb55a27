namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Models.Offices;

/// <summary>
/// One line of an office's opening hours.
/// </summary>
public class ScheduleDayModel
{
    public string DayText { get; set; }

    public string ValueText { get; set; }

    public bool ShowSeparator { get; set; } = true;
}
