namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Views.Dependents;

/// <summary>
/// Shows one of its state views (keyed "LoadState", "SuccessState", "ErrorState", "OfflineState"...) by
/// <see cref="CurrentState"/>, which follows the view model's CurrentState ("Loading" shows "LoadState",
/// any other state X shows "XState"; no state shows "SuccessState").
/// </summary>
[ContentProperty(nameof(States))]
public class BaseContentView : ContentView
{
    public static readonly BindableProperty CurrentStateProperty =
        BindableProperty.Create(nameof(CurrentState), typeof(string), typeof(BaseContentView), null,
            propertyChanged: (bindable, _, _) => ((BaseContentView)bindable).ShowCurrentState());

    public BaseContentView()
    {
        SetBinding(CurrentStateProperty, new Binding(nameof(CurrentState)));
    }

    public ResourceDictionary States { get; } = new();

    public string CurrentState
    {
        get => (string)GetValue(CurrentStateProperty);
        set => SetValue(CurrentStateProperty, value);
    }

    protected override void OnBindingContextChanged()
    {
        base.OnBindingContextChanged();
        ShowCurrentState();
    }

    private void ShowCurrentState()
    {
        var key = CurrentState switch
        {
            null or "" => "SuccessState",
            "Loading" => "LoadState",
            _ => CurrentState + "State",
        };

        if (States.TryGetValue(key, out var view) && view is View stateView && Content != stateView)
        {
            Content = stateView;
        }
    }
}
