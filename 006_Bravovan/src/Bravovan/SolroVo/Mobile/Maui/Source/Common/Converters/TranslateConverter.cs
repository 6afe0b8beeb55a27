/*
 * Treats a string value as a resource key and looks it up in AppResources for the binding's
 * culture. A key with no entry yields null, and values that are not strings pass through.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.Common.TextResources;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Converters;

public class TranslateConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
        if (value is string key)
            return AppResources.ResourceManager.GetString(key, culture);

        return value;
    }

    public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
        throw new NotImplementedException();
    }
}
