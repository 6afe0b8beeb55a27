// Stands in for CommunityToolkit.Maui's StateView: the StateKey that names the state a view belongs
// to inside a StateContainer.
namespace CommunityToolkit.Maui.Layouts;

public static class StateView
{
    public static readonly BindableProperty StateKeyProperty =
        BindableProperty.CreateAttached("StateKey", typeof(string), typeof(StateView), null);

    public static string GetStateKey(BindableObject bindable) => (string)bindable.GetValue(StateKeyProperty);

    public static void SetStateKey(BindableObject bindable, string value) => bindable.SetValue(StateKeyProperty, value);
}
