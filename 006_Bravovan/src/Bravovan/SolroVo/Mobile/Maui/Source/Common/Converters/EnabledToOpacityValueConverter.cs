/*
 * Maps a bool binding value to an opacity: true gives full 1.0 and false gives half 0.5. A value
 * that is not a bool throws on the cast.
 */
namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Converters;

public class EnabledToOpacityValueConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
        return (bool)value ? 1.0 : 0.5;
    }

    public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
        return (bool)value ? 1.0 : 0.5;
    }
}
