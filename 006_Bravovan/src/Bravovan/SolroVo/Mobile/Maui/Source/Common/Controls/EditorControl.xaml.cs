/*
 * Wraps a text input with an optional "current/max" character counter and passes its focus,
 * unfocus and text-change events on to bindable commands. MaxLength and CharactersCountIsVisible
 * have change callbacks that push new values straight into InputField and CharactersCount. The
 * plain CLR properties are copied onto InputField once, when the constructor runs
 * ConfigureControl. UploadCounter rebuilds the counter text on every text change and whenever
 * MaxLength changes, so it always pairs the current length with the current limit.
 */
using CommunityToolkit.Mvvm.Messaging;
using System.Windows.Input;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Controls;

public partial class EditorControl
{
    #region Properties
    public static readonly BindableProperty EditorTextProperty = BindableProperty.Create(propertyName: nameof(EditorText), returnType: typeof(string), declaringType: typeof(EditorControl), defaultValue: string.Empty);
    public static readonly BindableProperty EditorAutomationIdProperty = BindableProperty.Create(propertyName: nameof(EditorAutomationId), returnType: typeof(string), declaringType: typeof(EditorControl), defaultValue: string.Empty);
    public static readonly BindableProperty EditorAutomationPropertiesNameProperty = BindableProperty.Create(propertyName: nameof(EditorAutomationPropertiesName), returnType: typeof(string), declaringType: typeof(EditorControl), defaultValue: string.Empty);
    public static readonly BindableProperty EditorAutomationPropertiesLabeledByProperty = BindableProperty.Create(propertyName: nameof(EditorAutomationPropertiesLabeledBy), returnType: typeof(Label), declaringType: typeof(EditorControl));
    public static readonly BindableProperty EditorIsEnabledProperty = BindableProperty.Create(propertyName: nameof(EditorIsEnabled), returnType: typeof(bool), declaringType: typeof(EditorControl), defaultValue: true);
    /// <summary>
    /// Keeps the counter's visibility in step with later changes to this property, since
    /// ConfigureControl copies the value just once at construction.
    /// </summary>
    public static readonly BindableProperty CharactersCountIsVisibleProperty = BindableProperty.Create(propertyName: nameof(CharactersCountIsVisible), returnType: typeof(bool), declaringType: typeof(EditorControl), defaultValue: false, propertyChanged: (bindable, oldValue, newValue) =>
    {
        if (bindable is EditorControl control && newValue is bool value)
            control.CharactersCount.IsVisible = value;
    });
    public static readonly BindableProperty EditorIsVisibleProperty = BindableProperty.Create(propertyName: nameof(EditorIsVisible), returnType: typeof(bool), declaringType: typeof(EditorControl), defaultValue: true);
    public static readonly BindableProperty EditorPlaceholderProperty = BindableProperty.Create(propertyName: nameof(EditorPlaceholder), returnType: typeof(string), declaringType: typeof(EditorControl), defaultValue: string.Empty);
    public static readonly BindableProperty EditorHeightProperty = BindableProperty.Create(propertyName: nameof(EditorHeight), returnType: typeof(double), declaringType: typeof(EditorControl), defaultValue: 140.0);
    public static readonly BindableProperty TextChangedCommandProperty = BindableProperty.Create(propertyName: nameof(TextChangedCommand), returnType: typeof(ICommand), declaringType: typeof(EditorControl), defaultValue: null);
    public static readonly BindableProperty UnfocusedCommandProperty = BindableProperty.Create(propertyName: nameof(UnfocusedCommand), returnType: typeof(ICommand), declaringType: typeof(EditorControl), defaultValue: null);
    public static readonly BindableProperty FocusedCommandProperty = BindableProperty.Create(propertyName: nameof(FocusedCommand), returnType: typeof(ICommand), declaringType: typeof(EditorControl), defaultValue: null);
    /// <summary>
    /// Unlike ConfigureControl, this callback writes any new value to InputField, including 0 or a
    /// negative number.
    /// </summary>
    public static readonly BindableProperty MaxLengthProperty = BindableProperty.Create(propertyName: nameof(MaxLength), returnType: typeof(int), declaringType: typeof(EditorControl), defaultValue: 0, propertyChanged: (bindable, oldValue, newValue) =>
    {
        if (bindable is EditorControl control && newValue is int value)
        {
            control.InputField.MaxLength = value;
            // Refreshes the counter so the new limit shows at once instead of at the next
            // keystroke; for example, text "hello" with a new MaxLength of 200 shows "5/200".
            control.UploadCounter(control.InputField.Text);
        }
    });
    public string EditorText { get => (string)GetValue(EditorTextProperty); set => SetValue(EditorTextProperty, value); }
    public string EditorAutomationId { get => (string)GetValue(EditorAutomationIdProperty); set => SetValue(EditorAutomationIdProperty, value); }
    public string EditorAutomationPropertiesName { get => (string)GetValue(EditorAutomationPropertiesNameProperty); set => SetValue(EditorAutomationPropertiesNameProperty, value); }
    public Label EditorAutomationPropertiesLabeledBy { get => (Label)GetValue(EditorAutomationPropertiesLabeledByProperty); set => SetValue(EditorAutomationPropertiesLabeledByProperty, value); }
    public bool EditorIsEnabled { get => (bool)GetValue(EditorIsEnabledProperty); set => SetValue(EditorIsEnabledProperty, value); }
    public bool CharactersCountIsVisible { get => (bool)GetValue(CharactersCountIsVisibleProperty); set => SetValue(CharactersCountIsVisibleProperty, value); }
    public bool EditorIsVisible { get => (bool)GetValue(EditorIsVisibleProperty); set => SetValue(EditorIsVisibleProperty, value); }
    public string EditorPlaceholder { get => (string)GetValue(EditorPlaceholderProperty); set => SetValue(EditorPlaceholderProperty, value); }
    public double EditorHeight { get => (double)GetValue(EditorHeightProperty); set => SetValue(EditorHeightProperty, value); }
    public ICommand TextChangedCommand { get => (ICommand)GetValue(TextChangedCommandProperty); set => SetValue(TextChangedCommandProperty, value); }
    public ICommand UnfocusedCommand { get => (ICommand)GetValue(UnfocusedCommandProperty); set => SetValue(UnfocusedCommandProperty, value); }
    public ICommand FocusedCommand { get => (ICommand)GetValue(FocusedCommandProperty); set => SetValue(FocusedCommandProperty, value); }
    public int MaxLength { get => (int)GetValue(MaxLengthProperty); set => SetValue(MaxLengthProperty, value); }
    /// <summary>
    /// These plain properties raise no change notification, so values set after ConfigureControl
    /// has run do not reach InputField.
    /// </summary>
    public Keyboard KeyboardType { get; set; } = Keyboard.Default;
    public string DefaultValue { get; set; }
    public LayoutOptions EditorHorizontalOptions { get; set; }
    public LayoutOptions EditorVerticalOptions { get; set; }
    public string FontFamily { get; set; }
    public bool IsSpellCheckEnabled { get; set; } = true;
    public bool IsTextPredictionEnabled { get; set; } = true;
    #endregion

    /// <summary>
    /// Raised after FocusedCommand each time InputField gains focus, for listeners that subscribe
    /// in code rather than binding a command.
    /// </summary>
    public event EventHandler FocusedEvent;

    public void EditorFocus()
    {
        InputField.Focus();
    }

    private void ConfigureControl()
    {
        // MainThread.BeginInvokeOnMainThread runs the action immediately when already on the UI
        // thread and queues it there otherwise, so the InputField writes always happen on the UI
        // thread.
        MainThread.BeginInvokeOnMainThread(() =>
        {
            InputField.Text = DefaultValue;
            InputField.Keyboard = KeyboardType;
            // Only a positive limit is copied, so with the default of 0 InputField keeps its own
            // MaxLength.
            if (MaxLength > 0) InputField.MaxLength = MaxLength;
            InputField.IsSpellCheckEnabled = IsSpellCheckEnabled;
            InputField.IsTextPredictionEnabled = IsTextPredictionEnabled;
            InputField.VerticalOptions = EditorVerticalOptions;
            // Skipping a null or empty name leaves InputField's existing font in place.
            if (!string.IsNullOrEmpty(FontFamily))
                InputField.FontFamily = FontFamily;
            CharactersCount.IsVisible = CharactersCountIsVisible;
        });
    }

    public EditorControl()
    {
        InitializeComponent();
        // Must follow InitializeComponent, because ConfigureControl writes to InputField and
        // CharactersCount, which InitializeComponent assigns.
        ConfigureControl();
    }

    /// <summary>
    /// Handles a tap gesture by moving keyboard focus into InputField.
    /// </summary>
    private void TapGestureRecognizer_Tapped(object sender, EventArgs e)
    {
        EditorFocus();
    }

    private void InputField_TextChanged(object sender, TextChangedEventArgs e)
    {
        // The command gets a null parameter, so it receives no text from the event, and it runs
        // before the counter is refreshed.
        TextChangedCommand?.Execute(null);
        UploadCounter(e.NewTextValue);
    }

    private void UploadCounter(string value)
    {
        // Null or empty text counts as 0; otherwise the count is string.Length in UTF-16 code
        // units. For example, "hello" with MaxLength 200 gives "5/200", and with the default
        // MaxLength of 0 it gives "5/0".
        CharactersCount.Text = string.IsNullOrEmpty(value) ? $"0/{MaxLength}" : $"{value.Length}/{MaxLength}";
    }

    private void InputField_Unfocused(object sender, FocusEventArgs e)
    {
        // Runs with a null parameter each time InputField loses focus; if no command is bound,
        // nothing happens.
        UnfocusedCommand?.Execute(null);
    }

    private void InputField_OnFocused(object sender, FocusEventArgs e)
    {
        // The command runs before FocusedEvent is raised, so command handlers act ahead of event
        // subscribers.
        FocusedCommand?.Execute(null);
        FocusedEvent?.Invoke(this, EventArgs.Empty);
    }
}
