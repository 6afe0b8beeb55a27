/*
 * A reusable text field that wraps an inner Entry named InputField and exposes its text, enabled
 * and visible state, placeholder, password mode, colors and a decimal reading of the text as
 * bindable properties. Plain settings such as keyboard, mask, length limit, layout, font and
 * default text are copied onto InputField once, in a dispatched callback queued by the
 * constructor. Events from InputField are re-raised through the control's own events. Any change
 * of EntryText recomputes ValueDecimal through ConvertToDecimal, so the two stay linked in that
 * direction.
 */
using System;
using Microsoft.Maui;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using System.ComponentModel;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Behaviors;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.ExtensionMethods;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Controls;

public partial class EntryControl : ContentView
{
    #region BindableProperties

    /// <summary>
    /// The changed callback casts the new value to string and stores its ConvertToDecimal result in
    /// ValueDecimal. Changes that arrive through a binding reach only this callback, not the
    /// EntryText setter.
    /// </summary>
    public static readonly BindableProperty EntryTextProperty = BindableProperty.Create(
        propertyName: nameof(EntryText),
        returnType: typeof(string),
        declaringType: typeof(EntryControl),
        defaultBindingMode: BindingMode.TwoWay,
        defaultValue: string.Empty,
        propertyChanged: (bindable, oldValue, newValue) =>
            ((EntryControl)bindable).ValueDecimal = ((string)newValue).ConvertToDecimal());

    public static readonly BindableProperty EntryIsEnabledProperty = BindableProperty.Create(
        propertyName: nameof(EntryIsEnabled),
        returnType: typeof(bool),
        declaringType: typeof(EntryControl),
        defaultBindingMode: BindingMode.TwoWay,
        defaultValue: true);

    public static readonly BindableProperty EntryIsVisibleProperty = BindableProperty.Create(
        propertyName: nameof(EntryIsVisible),
        returnType: typeof(bool),
        declaringType: typeof(EntryControl),
        defaultBindingMode: BindingMode.TwoWay,
        defaultValue: true);

    public static readonly BindableProperty EntryPlaceholderProperty = BindableProperty.Create(
        propertyName: nameof(EntryPlaceholder),
        returnType: typeof(string),
        declaringType: typeof(EntryControl),
        defaultBindingMode: BindingMode.TwoWay,
        defaultValue: string.Empty);

    public static readonly BindableProperty EntryIsPasswordProperty = BindableProperty.Create(
        propertyName: nameof(EntryIsPassword),
        returnType: typeof(bool),
        declaringType: typeof(EntryControl),
        defaultBindingMode: BindingMode.TwoWay,
        defaultValue: false);

    /// <summary>
    /// Nothing here turns ValueDecimal back into text, so setting it does not change EntryText.
    /// </summary>
    public static readonly BindableProperty ValueDecimalProperty = BindableProperty.Create(
       propertyName: nameof(ValueDecimal),
       returnType: typeof(decimal),
       declaringType: typeof(EntryControl),
       defaultBindingMode: BindingMode.TwoWay,
       defaultValue: 0m);

    public static readonly BindableProperty EntryTextChangedProperty = BindableProperty.Create(
       propertyName: nameof(EntryTextChanged),
       returnType: typeof(string),
       declaringType: typeof(EntryControl),
       defaultBindingMode: BindingMode.TwoWay,
       defaultValue: string.Empty);

    /// <summary>
    /// The default is evaluated once, when the static field is initialized, from the theme and
    /// resources present at that moment. It is null if Application.Current is null then, and later
    /// theme switches do not change it.
    /// </summary>
    public static readonly BindableProperty EntryBorderColorProperty = BindableProperty.Create(
        propertyName: nameof(EntryBorderColor),
        returnType: typeof(Microsoft.Maui.Graphics.Color),
        declaringType: typeof(EntryControl),
        defaultValue: Application.Current?.RequestedTheme == AppTheme.Dark
            ? Application.Current?.Resources.GetResource<Color>("CardIndicator_Dark")
            : Application.Current?.Resources.GetResource<Color>("EntryBorder"),
        defaultBindingMode: BindingMode.TwoWay);

    /// <summary>
    /// Like the border default, this is read once at type initialization and is null when no
    /// application exists yet.
    /// </summary>
    public static readonly BindableProperty EntryBackgroundColorProperty = BindableProperty.Create(
        propertyName: nameof(EntryBackgroundColor),
        returnType: typeof(Microsoft.Maui.Graphics.Color),
        declaringType: typeof(EntryControl),
        defaultValue: Application.Current?.Resources.GetResource<Color>("StackLayout4"),
        defaultBindingMode: BindingMode.TwoWay);
    #endregion

    #region Input fields
    /// <summary>
    /// These are ordinary properties, not bindable ones. They are read only inside
    /// ConfigureControl's dispatched callback, so changing them after it has run does not affect
    /// InputField.
    /// </summary>
    public Keyboard KeyboardType { get; set; } = Keyboard.Default;
    public string DefaultValue { get; set; }
    public string Mask { get; set; }

    /// <summary>
    /// The default of 0 means no limit is copied; only values above 0 are applied.
    /// </summary>
    public int MaxLength { get; set; }
    /// <summary>
    /// Null leaves InputField's own layout options untouched.
    /// </summary>
    public LayoutOptions? EntryHorizontalOptions { get; set; } = null;
    public LayoutOptions? EntryVerticalOptions { get; set; } = null;
    public string FontFamily { get; set; }
    public TextAlignment EntryHorizontalTextAlignment { get; set; }
    /// <summary>
    /// This is ignored whenever Mask is non-empty, because the mask behavior takes priority.
    /// </summary>
    public bool IsCurrencyEntry { get; set; } = false;
    public bool IsModalEntry { get; set; } = false;
    public bool IsSpellCheckEnabled { get; set; } = true;
    public bool IsTextPredictionEnabled { get; set; } = true;
    public bool OnlyNumbers { get; set; } = false;
    #endregion

    public EntryControl()
    {
        InitializeComponent();
        // InitializeComponent must run first because the configuration callback uses InputField,
        // which it creates.
        ConfigureControl();
    }

    #region Control events
    /// <summary>
    /// Completed and Unfocused pass on InputField as sender, while Focused and OnChangedChar pass
    /// this control.
    /// </summary>
    public event EventHandler<EventArgs> CompletedEvent;

    public event EventHandler FocusedEvent;

    public event EventHandler<EventArgs> UnfocusedEvent;

    public event EventHandler<EventArgs> OnTextChanged;

    public event EventHandler<EventArgs> OnChangedChar;
    #endregion

    #region Control events
    private void InputField_Completed(object sender, EventArgs e)
    {
        this.CompletedEvent?.Invoke(sender, e);
    }

    private void InputField_Unfocused(object sender, FocusEventArgs e)
    {
        UnfocusedEvent?.Invoke(sender, e);
    }
    /// <summary>
    /// Both text events fire before the cursor is moved. For example, text "12.50" leaves the
    /// cursor at position 5.
    /// </summary>
    private void InputField_TextChanged(object sender, TextChangedEventArgs e)
    {
        OnTextChanged?.Invoke(sender, e);
        OnChangedChar?.Invoke(this, e);
        SetEntryCursorAtEnd();
    }

    private void InputField_OnFocused(object sender, FocusEventArgs e)
    {
        FocusedEvent?.Invoke(this, e);
    }
    #endregion

    #region BindableProperties
    public string EntryText
    {
        get { return (string)GetValue(EntryTextProperty); }
        // Besides storing the text, the setter computes ValueDecimal directly. Bindings bypass
        // this setter and call SetValue, so the changed callback above keeps them in sync.
        set
        {
            SetValue(EntryTextProperty, value);
            ValueDecimal = value.ConvertToDecimal();
        }
    }
    public bool EntryIsEnabled
    {
        get { return (bool)GetValue(EntryIsEnabledProperty); }
        set { SetValue(EntryIsEnabledProperty, value); }
    }
    public bool EntryIsVisible
    {
        get { return (bool)GetValue(EntryIsVisibleProperty); }
        set { SetValue(EntryIsVisibleProperty, value); }
    }
    public string EntryPlaceholder
    {
        get { return (string)GetValue(EntryPlaceholderProperty); }
        set { SetValue(EntryPlaceholderProperty, value); }
    }
    public bool EntryIsPassword
    {
        get { return (bool)GetValue(EntryIsPasswordProperty); }
        set { SetValue(EntryIsPasswordProperty, value); }
    }
    public decimal ValueDecimal
    {
        get { return (decimal)GetValue(ValueDecimalProperty); }
        set { SetValue(ValueDecimalProperty, value); }
    }
    public string EntryTextChanged
    {
        get { return (string)GetValue(EntryTextChangedProperty); }
        set { SetValue(EntryTextChangedProperty, value); }
    }
    public Microsoft.Maui.Graphics.Color EntryBorderColor
    {
        get { return (Color)GetValue(EntryBorderColorProperty); }
        set { SetValue(EntryBorderColorProperty, value); }
    }
    public Microsoft.Maui.Graphics.Color EntryBackgroundColor
    {
        get { return (Microsoft.Maui.Graphics.Color)GetValue(EntryBackgroundColorProperty); }
        set { SetValue(EntryBackgroundColorProperty, value); }
    }
    #endregion

    #region Public methods
    /// <summary>
    /// Returns InputField.Focus's result for the focus request.
    /// </summary>
    public bool EntryFocus()
    {
        return InputField.Focus();
    }

    /// <summary>
    /// Skips null or empty text, where there is no end position to move to.
    /// </summary>
    public void SetEntryCursorAtEnd()
    {
        if (!string.IsNullOrEmpty(InputField.Text))
        {
            InputField.CursorPosition = InputField.Text.Length;
        }
    }

    /// <summary>
    /// DefaultValue is stored either way, but only ConfigureControl reads it, so without behaviors
    /// nothing visible changes once that callback has run.
    /// </summary>
    public void SetDefaultValue(string value)
    {
        this.DefaultValue = value;

        var behavior = this.InputField.Behaviors;
        // When behaviors are attached, clearing the text before assigning makes the value pass
        // through the behaviors even if it equals the current text. Assigning the same string
        // again would not raise a change.
        if ((behavior != null) && (behavior.Count > 0))
        {
            this.InputField.Text = string.Empty;
            this.InputField.Text = value;
        }
    }
    #endregion

    #region Private methods

    #pragma warning disable
    [Obsolete]
    private void ConfigureControl()
    {
        // Dispatch queues the work instead of running it inside the constructor, so values
        // assigned after construction, such as XAML attributes, are in place when it reads them.
        // The default text is applied last, after any behavior is attached, so that behavior
        // processes it.
        this.Dispatcher.Dispatch(()=>{
            // Apply input behavior
            if (!string.IsNullOrEmpty(this.Mask))
            {
                // A non-empty Mask wins over IsCurrencyEntry, and OnlyNumbers is only used here.
                this.InputField.Behaviors.Add(new MaskedBehavior() { Mask = this.Mask, OnlyNumbers = this.OnlyNumbers });

            }
            else if (this.IsCurrencyEntry)
            {
                this.InputField.Behaviors.Add(new CurrencyBehavior());
            }

            // Entry disable
            if (!this.EntryIsEnabled)
            {
                // This overwrites any border or background color given by the consumer, but only
                // if the control is disabled when the callback runs. Enabling it later does not
                // restore the colors.
                this.EntryBorderColor = Application.Current?.RequestedTheme == AppTheme.Dark
                    ? Application.Current?.Resources.GetResource<Color>("PrimaryColor_Dark")
                    : Application.Current?.Resources.GetResource<Color>("DisableEntry");

                this.EntryBackgroundColor = Application.Current?.RequestedTheme == AppTheme.Dark
                    ? Application.Current?.Resources.GetResource<Color>("PrimaryColor_Dark")
                    : Application.Current?.Resources.GetResource<Color>("DisableEntry");
            }

            // Configure adicional params
            this.InputField.Keyboard = this.KeyboardType;
            // If never set, this is TextAlignment's default value, Start.
            this.InputField.HorizontalTextAlignment = this.EntryHorizontalTextAlignment;

            // Configura max lenght
            if (this.MaxLength > 0)
                this.InputField.MaxLength = this.MaxLength;

            // Spell check and text prediction
            this.InputField.IsSpellCheckEnabled = this.IsSpellCheckEnabled;
            this.InputField.IsTextPredictionEnabled = this.IsTextPredictionEnabled;

            // Layout options
            if (this.EntryHorizontalOptions != null)
                this.InputField.HorizontalOptions = (LayoutOptions)this.EntryHorizontalOptions;

            // The casts unwrap the nullable options after the null checks.
            if (this.EntryVerticalOptions != null)
                this.InputField.VerticalOptions = (LayoutOptions)this.EntryVerticalOptions;


            // Font family
            if (!string.IsNullOrEmpty(this.FontFamily))
                this.InputField.FontFamily = this.FontFamily;

            // Default fields
            if (!string.IsNullOrEmpty(this.DefaultValue))
                this.InputField.Text = this.DefaultValue;
        });
    }
    #pragma warning restore
    #endregion
}
