/*
 * Multi-binding converter that passes the bound values on unchanged, as a shallow copy of the
 * values array, with one element per binding in binding order.
 */
using System.Globalization;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Converters;

public class MultiConverterBindings : IMultiValueConverter
{
    public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
    {
        return values.Clone();
    }

    public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
    {
        throw new NotImplementedException();
    }
}
