namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Views.States;

/// <summary>
/// The loading state: a spinner that runs while <see cref="Dependency"/> (the load) is in progress.
/// </summary>
public class Load : ContentView
{
    public static readonly BindableProperty DependencyProperty =
        BindableProperty.Create(nameof(Dependency), typeof(bool), typeof(Load), true);

    public Load()
    {
        var spinner = new ActivityIndicator { VerticalOptions = LayoutOptions.Center, HorizontalOptions = LayoutOptions.Center };
        spinner.SetBinding(ActivityIndicator.IsRunningProperty, new Binding(nameof(Dependency), source: this));
        Content = spinner;
    }

    public bool Dependency
    {
        get => (bool)GetValue(DependencyProperty);
        set => SetValue(DependencyProperty, value);
    }
}
