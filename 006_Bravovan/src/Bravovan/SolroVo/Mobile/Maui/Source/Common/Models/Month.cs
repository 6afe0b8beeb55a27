namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Models;

/// <summary>
/// A month choice of a date picker (its name in the current culture).
/// </summary>
public class Month
{
    public string MonthName { get; set; }
}
