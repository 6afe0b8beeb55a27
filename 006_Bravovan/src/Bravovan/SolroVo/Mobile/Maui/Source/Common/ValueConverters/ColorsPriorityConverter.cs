using System.Globalization;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models.Health;
using static Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants.AppEnums;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.ValueConverters;

/// <summary>
/// Colours a health alert's priority tag by the priority its code carries (High, Medium, Low, by name or
/// number; Medium when the code names none): the text colour, or with <see cref="IsBackground"/> the
/// tag's light background.
/// </summary>
public class ColorsPriorityConverter : IValueConverter
{
    public bool IsBackground { get; set; }

    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        return (GetPriority(value), IsBackground) switch
        {
            (NotificationPriority.High, false) => Color.FromArgb("#C62828"),
            (NotificationPriority.High, true) => Color.FromArgb("#FDECEA"),
            (NotificationPriority.Low, false) => Color.FromArgb("#2E7D32"),
            (NotificationPriority.Low, true) => Color.FromArgb("#EAF5EA"),
            (_, false) => Color.FromArgb("#B26A00"),
            (_, true) => Color.FromArgb("#FFF4E0"),
        };
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        throw new NotSupportedException();
    }

    /// <summary>The priority an alert's code names; Medium when it names none.</summary>
    internal static NotificationPriority GetPriority(object value)
    {
        var code = (value as Alert)?.Code ?? value as string;
        return Enum.TryParse(code?.Trim(), true, out NotificationPriority priority) && Enum.IsDefined(priority)
            ? priority
            : NotificationPriority.Medium;
    }
}
