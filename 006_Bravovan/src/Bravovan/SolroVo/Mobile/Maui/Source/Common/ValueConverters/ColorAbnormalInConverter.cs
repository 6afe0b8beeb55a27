using System.Globalization;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.ExtensionMethods;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.ValueConverters;

/// <summary>
/// Colours a lab result by its abnormal flag: "N" (or none) is normal and keeps the theme's text colour;
/// any other flag (H, L, HH, LL, A...) is out of range and shows in red.
/// </summary>
public class ColorAbnormalInConverter : IValueConverter
{
    private static readonly Color AbnormalColor = Color.FromArgb("#D32F2F");

    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        var flag = (value as string)?.Trim();
        if (!string.IsNullOrEmpty(flag) && !string.Equals(flag, "N", StringComparison.OrdinalIgnoreCase))
        {
            return AbnormalColor;
        }

        var isDark = Application.Current?.RequestedTheme == AppTheme.Dark;
        return Application.Current?.Resources.GetResource<Color>(isDark ? "Label2_Dark" : "Label2")
            ?? (isDark ? Colors.White : Colors.Black);
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        throw new NotSupportedException();
    }
}
