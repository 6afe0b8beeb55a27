namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.ApiModels;

/// <summary>
/// Opening hours of an office for a day or a holiday.
/// </summary>
public class OfficeSchedule
{
    public int Id { get; set; }

    public string Day { get; set; }

    public string Schedule { get; set; }

    public bool IsHoliday { get; set; }
}
