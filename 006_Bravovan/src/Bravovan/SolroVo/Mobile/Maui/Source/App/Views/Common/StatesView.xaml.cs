/*
 * A reusable content view whose empty-state texts, icon, button title, visibility flags, current
 * state and refresh command are exposed as bindable properties, so a page can set or bind each
 * one. Each CLR property only forwards to GetValue or SetValue on its static BindableProperty. No
 * change callbacks, coercion or validation are registered, so this class itself never reacts when
 * a value changes.
 */
namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Common;

public partial class StatesView : ContentView
{
    /// <summary>
    /// nameof keeps the registered name equal to the wrapper property's name, which binding by name
    /// relies on. OneWay makes bindings flow from the source to this view unless a binding asks
    /// otherwise.
    /// </summary>
    public static BindableProperty TitleEmptyViewProperty = BindableProperty.Create(
      nameof(TitleEmptyView),
      typeof(string),
      typeof(StatesView),
      string.Empty,
      BindingMode.OneWay);

    /// <summary>
    /// A plain string with no coercion or check, so any value is stored as given, including the
    /// empty default.
    /// </summary>
    public static BindableProperty CurrentStateProperty = BindableProperty.Create(
      nameof(CurrentState),
      typeof(string),
      typeof(StatesView),
      string.Empty,
      BindingMode.OneWay);

    public static BindableProperty MessageEmptyViewProperty = BindableProperty.Create(
      nameof(MessageEmptyView),
      typeof(string),
      typeof(StatesView),
      string.Empty,
      BindingMode.OneWay);

    public static BindableProperty IsMessageVisibleProperty = BindableProperty.Create(
      nameof(IsMessageVisible),
      typeof(bool),
      typeof(StatesView),
      false,
      BindingMode.OneWay);

    /// <summary>
    /// Unlike the other text properties, the icon defaults to "empty_state" instead of an empty
    /// string, so an icon name is set even when the page supplies none.
    /// </summary>
    public static BindableProperty IconEmptyViewProperty = BindableProperty.Create(
      nameof(IconEmptyView),
      typeof(string),
      typeof(StatesView),
      "empty_state",
      BindingMode.OneWay);

    public static BindableProperty EmptyViewButtonTitleProperty = BindableProperty.Create(
      nameof(EmptyViewButtonTitle),
      typeof(string),
      typeof(StatesView),
      string.Empty,
      BindingMode.OneWay);

    public static BindableProperty IsButtonEmptyViewVisibleProperty = BindableProperty.Create(
      nameof(IsButtonEmptyViewVisible),
      typeof(bool),
      typeof(StatesView),
      false,
      BindingMode.OneWay);

    /// <summary>
    /// Typed as Command rather than ICommand, so only a Command or a subclass can be assigned. The
    /// default is null, meaning no command until one is set.
    /// </summary>
    public static BindableProperty RefreshButtonCommandProperty = BindableProperty.Create(
          nameof(RefreshButtonCommand),
          typeof(Command),
          typeof(StatesView),
          default,
          BindingMode.OneWay);

    public StatesView()
    {
        InitializeComponent();
    }

    public string TitleEmptyView
    {
        get => (string)GetValue(TitleEmptyViewProperty);
        set => SetValue(TitleEmptyViewProperty, value);
    }

    public string CurrentState
    {
        get => (string)GetValue(CurrentStateProperty);
        set => SetValue(CurrentStateProperty, value);
    }

    public string MessageEmptyView
    {
        get => (string)GetValue(MessageEmptyViewProperty);
        set => SetValue(MessageEmptyViewProperty, value);
    }

    public bool IsMessageVisible
    {
        get => (bool)GetValue(IsMessageVisibleProperty);
        set => SetValue(IsMessageVisibleProperty, value);
    }

    public string IconEmptyView
    {
        get => (string)GetValue(IconEmptyViewProperty);
        set => SetValue(IconEmptyViewProperty, value);
    }

    public string EmptyViewButtonTitle
    {
        get => (string)GetValue(EmptyViewButtonTitleProperty);
        set => SetValue(EmptyViewButtonTitleProperty, value);
    }

    public bool IsButtonEmptyViewVisible
    {
        get => (bool)GetValue(IsButtonEmptyViewVisibleProperty);
        set => SetValue(IsButtonEmptyViewVisibleProperty, value);
    }

    public Command RefreshButtonCommand
    {
        // Returns null while no command has been set.
        get => (Command)GetValue(RefreshButtonCommandProperty);
        set => SetValue(RefreshButtonCommandProperty, value);
    }
}
