using System.Globalization;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.ValueConverters;

/// <summary>
/// Negates a bool (a missing value counts as false, so it gives true).
/// </summary>
public class InverseBoolConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        return value is not true;
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        return value is not true;
    }
}
