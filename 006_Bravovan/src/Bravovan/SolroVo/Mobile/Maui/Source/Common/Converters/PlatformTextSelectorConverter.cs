/*
 * Gets the text for the current platform from a PlatformTextSelector through
 * GetForCurrentPlatform. If the value is not a selector, or the selector returns null, the result
 * is empty text instead of null.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Models;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Converters;

public class PlatformTextSelectorConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
        if (value is PlatformTextSelector selector)
            return selector.GetForCurrentPlatform() ?? string.Empty;

        return string.Empty;
    }

    public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
        throw new NotImplementedException();
    }
}
