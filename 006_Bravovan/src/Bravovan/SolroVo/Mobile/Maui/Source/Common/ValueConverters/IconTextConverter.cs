using System.Globalization;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.TextResources;
using static Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants.AppEnums;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.ValueConverters;

/// <summary>
/// Gives a health alert's priority tag: its icon, or with <see cref="IsText"/> its text, from the priority
/// its code carries (see <see cref="ColorsPriorityConverter"/>).
/// </summary>
public class IconTextConverter : IValueConverter
{
    public bool IsText { get; set; }

    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        var priority = ColorsPriorityConverter.GetPriority(value);

        if (IsText)
        {
            return AppResources.ResourceManager.GetString($"Alerts_Priority_{priority}", AppResources.Culture);
        }

        return priority switch
        {
            NotificationPriority.High => "alert_high_priority.png",
            NotificationPriority.Low => "alert_low_priority.png",
            _ => "alert_medium_priority.png",
        };
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        throw new NotSupportedException();
    }
}
