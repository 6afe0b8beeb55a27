using System.Globalization;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.ValueConverters;

/// <summary>
/// True when there is a value (not null and, for text, not empty); false otherwise.
/// </summary>
public class NullToBoolConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        return value switch
        {
            null => false,
            string text => !string.IsNullOrEmpty(text),
            FileImageSource fileImageSource => !string.IsNullOrEmpty(fileImageSource.File),
            _ => true,
        };
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        throw new NotSupportedException();
    }
}
