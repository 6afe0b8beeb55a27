// Stands in for CommunityToolkit.Maui's IconTintColorBehavior: the colour an image's icon is tinted
// with. Nothing is drawn on this machine, so the colour is kept for whoever renders the image.
namespace CommunityToolkit.Maui.Behaviors;

public class IconTintColorBehavior : Behavior<View>
{
    public static readonly BindableProperty TintColorProperty =
        BindableProperty.Create(nameof(TintColor), typeof(Color), typeof(IconTintColorBehavior));

    public Color TintColor
    {
        get => (Color)GetValue(TintColorProperty);
        set => SetValue(TintColorProperty, value);
    }
}
