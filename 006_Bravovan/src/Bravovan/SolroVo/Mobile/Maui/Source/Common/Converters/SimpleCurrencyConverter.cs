/*
 * Shows decimal and double amounts as "$ " plus en-US N2 text, whatever the binding culture is, so
 * 1234.5 becomes "$ 1,234.50". Any other value passes through unchanged.
 */
using System.Globalization;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Converters;

public class SimpleCurrencyConverter : IValueConverter
{
    private static readonly CultureInfo _usCulture = new("en-US");

    public object Convert(object value, Type targetType, object? parameter, CultureInfo culture)
    {
        return value switch
        {
            decimal decimalAmount => $"$ {decimalAmount.ToString("N2", _usCulture)}",
            double doubleAmount => $"$ {doubleAmount.ToString("N2", _usCulture)}",
            _ => value,
        };
    }

    public object ConvertBack(object value, Type targetType, object? parameter, CultureInfo culture)
    {
        throw new NotImplementedException();
    }
}
