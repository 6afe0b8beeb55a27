/*
 * Shows a placeholder view for empty content, with a title, an optional message, an icon and an
 * optional action button. The view binds its own XAML to itself, so its bindable properties feed
 * the markup directly. If no icon is set when the view is built, the icon follows the app's light
 * or dark theme. Button visibility and the outer margin are written straight onto named XAML
 * elements from property-changed callbacks and from OnBindingContextChanged.
 */
using System.Windows.Input;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Views.States;

public partial class EmptyStateView : ContentView
{
    public EmptyStateView()
    {
        InitializeComponent();
        // Setting BindingContext to this makes the markup resolve against this view's own
        // properties, and it also triggers OnBindingContextChanged after InitializeComponent has
        // created BtnActionButton; if a host assigns another BindingContext to this view, the
        // markup binds to that object instead.
        BindingContext = this;

        // Icon is read right after InitializeComponent, while it still holds its null default
        // unless something set it earlier, so this normally selects the theme-dependent icon.
        if(string.IsNullOrEmpty(Icon))
        {
            SetAppThemeBinding();
        }
    }

    #region Bindable Properties

    /// <summary>
    /// Most properties here default to TwoWay, so a binding in the host page can receive values
    /// written back from the view.
    /// </summary>
    public static BindableProperty TitleNameProperty =
        BindableProperty.Create(
            propertyName: "TitleName",
            returnType: typeof(string),
            declaringType: typeof(EmptyStateView),
            defaultValue: string.Empty,
            defaultBindingMode: BindingMode.TwoWay,
            propertyChanged: null);

    public string TitleName
    {
        get => (string)GetValue(TitleNameProperty);
        set => SetValue(TitleNameProperty, value);
    }

    public static BindableProperty MessageProperty =
        BindableProperty.Create(
            propertyName: "Message",
            returnType: typeof(string),
            declaringType: typeof(EmptyStateView),
            defaultValue: string.Empty,
            defaultBindingMode: BindingMode.TwoWay,
            propertyChanged: null);

    public string Message
    {
        get => (string)GetValue(MessageProperty);
        set => SetValue(MessageProperty, value);
    }

    public static BindableProperty IsMessageVisibleProperty =
        BindableProperty.Create(
            propertyName: "IsMessageVisible",
            returnType: typeof(bool),
            declaringType: typeof(EmptyStateView),
            defaultValue: false,
            defaultBindingMode: BindingMode.TwoWay,
            propertyChanged: null);

    public bool IsMessageVisible
    {
        get => (bool)GetValue(IsMessageVisibleProperty);
        set => SetValue(IsMessageVisibleProperty, value);
    }

    public static BindableProperty IconProperty =
    BindableProperty.Create(
        propertyName: "Icon",
        returnType: typeof(string),
        declaringType: typeof(EmptyStateView),
        defaultValue: null,
        defaultBindingMode: BindingMode.TwoWay,
        propertyChanged: null);

    public string Icon
    {
        get => (string)GetValue(IconProperty);
        set => SetValue(IconProperty, value);
    }

    public static BindableProperty ButtonTitleProperty =
    BindableProperty.Create(
        propertyName: nameof(ButtonTitle),
        returnType: typeof(string),
        declaringType: typeof(EmptyStateView),
        defaultValue: string.Empty,
        defaultBindingMode: BindingMode.TwoWay,
        propertyChanged: null);

    public string ButtonTitle
    {
        get => (string)GetValue(ButtonTitleProperty);
        set => SetValue(ButtonTitleProperty, value);
    }

    public static BindableProperty IsButtonVisibleProperty =
        BindableProperty.Create(
            propertyName: nameof(IsButtonVisible),
            returnType: typeof(bool),
            declaringType: typeof(EmptyStateView),
            defaultValue: false,
            defaultBindingMode: BindingMode.TwoWay,
             propertyChanged: (bindable, oldValue, newValue) =>
         {
             // The guard skips the update when the named button does not exist yet;
             // OnBindingContextChanged copies the current value onto the button later.
             if (bindable is EmptyStateView view && view.BtnActionButton != null)
             {
                 // The assignment is queued through the view's Dispatcher instead of being made
                 // inline inside the callback.
                 view.Dispatcher.Dispatch(() =>
                 {
                     view.BtnActionButton.IsVisible = (bool)newValue;
                 });
             }
         }
        );

    public bool IsButtonVisible
    {
        get => (bool)GetValue(IsButtonVisibleProperty);
        set => SetValue(IsButtonVisibleProperty, value);
    }

    /// <summary>
    /// This property defaults to OneWay with a null command, so the button has no action until a
    /// command is bound.
    /// </summary>
    public static BindableProperty ActionButtonCommandProperty =
    BindableProperty.Create(
        propertyName: nameof(ActionButtonCommand),
        returnType: typeof(ICommand),
        declaringType: typeof(EmptyStateView),
        defaultValue: null,
        defaultBindingMode: BindingMode.OneWay);

    public ICommand ActionButtonCommand
    {
        get => (ICommand)GetValue(ActionButtonCommandProperty);
        set => SetValue(ActionButtonCommandProperty, value);
    }

    public static BindableProperty CustomMarginProperty =
    BindableProperty.Create(
        propertyName: nameof(CustomMargin),
        returnType: typeof(Thickness),
        declaringType: typeof(EmptyStateView),
        defaultValue: new Thickness(0, 47, 0, 0),
        defaultBindingMode: BindingMode.OneWay,
        propertyChanged: (bindable, oldValue, newValue) =>
        {
            if (bindable is EmptyStateView view && newValue is Thickness thicknessValue)
            {
                // The margin is written onto the MainContainer element rather than onto this view.
                view.MainContainer.Margin = thicknessValue;
            }
        });

    public Thickness CustomMargin
    {
        get => (Thickness)GetValue(CustomMarginProperty);
        set => SetValue(CustomMarginProperty, value);
    }

    #endregion

    private void SetAppThemeBinding()
    {
        // This registers a theme-aware value for Icon, using one image name for the light theme
        // and another for the dark theme.
        this.SetAppTheme(
        IconProperty,
        light: "empty_state",
        dark: "empty_state_dark"
    );
    }

    protected override void OnBindingContextChanged()
    {
        // This runs when the constructor sets BindingContext and again on every later change, so
        // the button's visibility matches IsButtonVisible even if the property-changed callback
        // never ran.
        base.OnBindingContextChanged();

        // Set the visibility of the button here.
        BtnActionButton.IsVisible = IsButtonVisible;
    }

}
