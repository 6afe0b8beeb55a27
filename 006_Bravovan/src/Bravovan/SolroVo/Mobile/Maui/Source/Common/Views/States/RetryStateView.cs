/*
 * Builds its whole layout in code, once, in the constructor: a centered stack of message label,
 * spinner and retry button. Each control is bound to one of this view's own bindable properties,
 * so a page sets Message, RetryCommand, RetryButtonText and Dependency on the view and the
 * controls follow. Subclasses supply only the starting message.
 */
using System.Windows.Input;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Views.States;

/// <summary>
/// A failed-load state: a message and a retry button running <see cref="RetryCommand"/>. While
/// <see cref="Dependency"/> is true (the retry is running) the button is disabled and a spinner shows.
/// </summary>
public abstract class RetryStateView : ContentView
{
    /// <summary>
    /// False by default, so the button starts enabled and the spinner hidden until a binding sets
    /// it.
    /// </summary>
    public static readonly BindableProperty DependencyProperty =
        BindableProperty.Create(nameof(Dependency), typeof(bool), typeof(RetryStateView), false);

    public static readonly BindableProperty RetryCommandProperty =
        BindableProperty.Create(nameof(RetryCommand), typeof(ICommand), typeof(RetryStateView), null);

    public static readonly BindableProperty RetryButtonTextProperty =
        BindableProperty.Create(nameof(RetryButtonText), typeof(string), typeof(RetryStateView), string.Empty);

    public static readonly BindableProperty MessageProperty =
        BindableProperty.Create(nameof(Message), typeof(string), typeof(RetryStateView), string.Empty);

    protected RetryStateView(string message)
    {
        // This is only the starting text; a later Message value, for example from XAML, replaces
        // it through the label's binding.
        Message = message;

        var messageLabel = new Label { HorizontalTextAlignment = TextAlignment.Center };
        // The bindings name this view as their source so they ignore the BindingContext inherited
        // from the page; without it they would look for Message and the other properties on the
        // page's view model.
        messageLabel.SetBinding(Label.TextProperty, new Binding(nameof(Message), source: this));

        var spinner = new ActivityIndicator();
        spinner.SetBinding(ActivityIndicator.IsRunningProperty, new Binding(nameof(Dependency), source: this));
        // The spinner both runs and shows only while Dependency is true, so it takes no space when
        // idle.
        spinner.SetBinding(IsVisibleProperty, new Binding(nameof(Dependency), source: this));

        var retryButton = new Button();
        retryButton.SetBinding(Button.TextProperty, new Binding(nameof(RetryButtonText), source: this));
        retryButton.SetBinding(Button.CommandProperty, new Binding(nameof(RetryCommand), source: this));
        // Inverting Dependency disables the button while a retry is running, so the command cannot
        // be started a second time meanwhile.
        retryButton.SetBinding(IsEnabledProperty, new Binding(nameof(Dependency), source: this, converter: new ValueConverters.InverseBoolConverter()));

        Content = new VerticalStackLayout
        {
            Spacing = 15,
            VerticalOptions = LayoutOptions.Center,
            Children = { messageLabel, spinner, retryButton }
        };
    }

    public bool Dependency
    {
        get => (bool)GetValue(DependencyProperty);
        set => SetValue(DependencyProperty, value);
    }

    public ICommand RetryCommand
    {
        get => (ICommand)GetValue(RetryCommandProperty);
        set => SetValue(RetryCommandProperty, value);
    }

    public string RetryButtonText
    {
        get => (string)GetValue(RetryButtonTextProperty);
        set => SetValue(RetryButtonTextProperty, value);
    }

    public string Message
    {
        get => (string)GetValue(MessageProperty);
        set => SetValue(MessageProperty, value);
    }
}
