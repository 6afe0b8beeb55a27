// Stands in for CommunityToolkit.Maui's IsEqualConverter: whether the bound value equals ObjectB.
// Used as a XAML markup extension ({toolkit:IsEqualConverter ObjectB=False}), where ObjectB arrives
// as text; text is read as the bound value's type before comparing.
using System.ComponentModel;
using System.Globalization;

namespace CommunityToolkit.Maui.Converters;

public class IsEqualConverter : IValueConverter, IMarkupExtension<IsEqualConverter>
{
    public object ObjectB { get; set; }

    public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => AreEqual(value, ObjectB);

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) =>
        throw new NotSupportedException("IsEqualConverter converts one way only.");

    public IsEqualConverter ProvideValue(IServiceProvider serviceProvider) => this;

    object IMarkupExtension.ProvideValue(IServiceProvider serviceProvider) => this;

    private static bool AreEqual(object value, object other)
    {
        if (Equals(value, other))
            return true;

        if (value == null || value is string || other is not string text)
            return false;

        try
        {
            return Equals(value, TypeDescriptor.GetConverter(value.GetType()).ConvertFromInvariantString(text));
        }
        catch (Exception e) when (e is NotSupportedException or FormatException or ArgumentException)
        {
            return false;
        }
    }
}
