namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Models;

/// <summary>
/// A year choice of a date picker.
/// </summary>
public class Year
{
    public string YearNumber { get; set; }

    public int YearInt => int.TryParse(YearNumber, out int year) ? year : 0;
}
