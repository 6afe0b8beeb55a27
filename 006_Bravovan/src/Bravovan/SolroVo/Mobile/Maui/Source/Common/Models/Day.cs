namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Models;

/// <summary>
/// A day choice of a date picker.
/// </summary>
public class Day
{
    public string DayNumber { get; set; }

    public int DayInt => int.TryParse(DayNumber, out int day) ? day : 0;
}
