/*
 * Wraps a MAUI Picker named InternalPicker inside a ContentView and exposes its settings as outer
 * properties. Most settings are bindable properties stored on this view; PickerItemDisplay instead
 * reads and writes InternalPicker directly. The picker's selection-changed and unfocus handlers
 * forward to public events. Changes to PickerIsEnabled are copied to InternalPicker on the main
 * thread. ConfigureControl copies the plain layout and font properties and DefaultValue onto
 * InternalPicker.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Input;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Controls;

public partial class PickerControl : ContentView
{
    public event EventHandler<EventArgs> SelectedIndexChangedEvent;
    public event EventHandler<EventArgs> UnfocusedEvent;

    /// <summary>
    /// The sender is passed through unchanged, so subscribers receive the object that raised the
    /// inner event rather than this PickerControl.
    /// </summary>
    private void OnOptionSelected(object sender, EventArgs e)
    {
        SelectedIndexChangedEvent?.Invoke(sender, e);
    }

    private void PickerField_Unfocused(object sender, FocusEventArgs e)
    {
        UnfocusedEvent?.Invoke(sender, e);
    }

    public String PickerTitle
    {
        get => (string)GetValue(PickerTitleProperty);
        set => SetValue(PickerTitleProperty, value);
    }

    public string PickerAutomationId
    { 
        get => (string)GetValue(PickerAutomationIdProperty);
        set => SetValue(PickerAutomationIdProperty, value);
    }

    public string PickerAutomationPropertiesName
    { 
        get => (string)GetValue(PickerAutomationPropertiesNameProperty);
        set => SetValue(PickerAutomationPropertiesNameProperty, value);
    }

    public Label PickerAutomationPropertiesLabeledBy
    { 
        get => (Label)GetValue(PickerAutomationPropertiesLabeledByProperty);
        set => SetValue(PickerAutomationPropertiesLabeledByProperty, value);
    }

    public Boolean PickerIsEnabled
    {
        get => (Boolean)GetValue(PickerIsEnabledProperty);
        set => SetValue(PickerIsEnabledProperty, value);
    }

    public Boolean PickerIsVisible
    {
        get => (Boolean)GetValue(PickerIsVisibleProperty);
        set => SetValue(PickerIsVisibleProperty, value);
    }

    /// <summary>
    /// Not a bindable property: the value is stored on InternalPicker itself, so it takes effect
    /// immediately and cannot be the target of a binding on this control.
    /// </summary>
    public BindingBase PickerItemDisplay
    {
        get => InternalPicker.ItemDisplayBinding;
        set => InternalPicker.ItemDisplayBinding = value;
    }

    public string DefaultValue { get; set; }

    public IList PickerItems
    {
        get => (IList)GetValue(PickerItemsProperty);
        set => SetValue(PickerItemsProperty, value);
    }

    public object PickerSelectedItem
    {
        get => GetValue(PickerSelectedItemProperty);
        set => SetValue(PickerSelectedItemProperty, value);
    }

    /// <summary>
    /// These plain properties raise no change notification; they reach InternalPicker only when
    /// ConfigureControl copies them.
    /// </summary>
    public LayoutOptions PickerHorizontalOptions { get; set; }
    public LayoutOptions PickerVerticalOptions { get; set; }
    public string FontFamily { get; set; }
    public Boolean IsSpellCheckEnabled { get; set; } = true;
    public TextAlignment PickerHorizontalTextAlignment { get; set; }

    public Color PickerBackgroundColor
    {
        get => (Color)GetValue(PickerBackgroundColorProperty);
        set => SetValue(PickerBackgroundColorProperty, value);
    }

    public Color PickerBorderColor
    {
        get => (Color)GetValue(PickerBorderColorProperty);
        set => SetValue(PickerBorderColorProperty, value);
    }

    public ICommand ImageCommand { get; }

    public PickerControl()
	{
        InitializeComponent();
    }

    public void PickerFocus()
    {
        InternalPicker.Focus();
    }

    public Microsoft.Maui.Controls.Picker GetPickerControl() => InternalPicker;

    /// <summary>
    /// Registered with no default value, so PickerTitle starts as null.
    /// </summary>
    public static readonly BindableProperty PickerTitleProperty = BindableProperty.Create(
        "PickerTitle",
        typeof(String),
        typeof(PickerControl));

    public static readonly BindableProperty PickerAutomationIdProperty = BindableProperty.Create(
        "PickerAutomationId", 
        typeof(string), 
        typeof(PickerControl), 
        string.Empty);

    public static readonly BindableProperty PickerAutomationPropertiesNameProperty = BindableProperty.Create(
        "PickerAutomationPropertiesName", 
        typeof(string), 
        typeof(PickerControl),
        string.Empty);

    public static readonly BindableProperty PickerAutomationPropertiesLabeledByProperty = BindableProperty.Create(
        "PickerAutomationPropertiesLabeledBy", 
        typeof(Label), 
        typeof(PickerControl));

    public static readonly BindableProperty PickerIsEnabledProperty = BindableProperty.Create(
        "PickerIsEnabled",
        typeof(Boolean),
        typeof(PickerControl),
        defaultValue: true,
        propertyChanged: OnPickerIsEnabledChanged);

    public static readonly BindableProperty PickerIsVisibleProperty = BindableProperty.Create(
        "PickerIsVisible",
        typeof(Boolean),
        typeof(PickerControl),
        defaultValue: true);

    public static readonly BindableProperty PickerItemsProperty = BindableProperty.Create(
        "PickerItems",
        typeof(IList),
        typeof(PickerControl));

    public static readonly BindableProperty PickerSelectedItemProperty = BindableProperty.Create(
        "PickerSelectedItem",
        typeof(object),
        typeof(PickerControl));

    public static readonly BindableProperty PickerBackgroundColorProperty = BindableProperty.Create(
        "PickerBackgroundColor",
        typeof(Color),
        typeof(PickerControl),
        defaultValue: Colors.Transparent);

    /// <summary>
    /// The default is read from the application's resources when this static field is initialized,
    /// so Application.Current must exist and its resources must contain a "PickerBorder" Color by
    /// the time the type is first used.
    /// </summary>
    public static readonly BindableProperty PickerBorderColorProperty = BindableProperty.Create(
        nameof (PickerBorderColor), 
        typeof(Color),
        typeof(PickerControl),
        defaultValue: (Color)Application.Current.Resources["PickerBorder"]);

    /// <summary>
    /// Propagation only happens through this callback, so InternalPicker keeps its own IsEnabled
    /// until PickerIsEnabled actually changes from its default of true.
    /// </summary>
    private static void OnPickerIsEnabledChanged(BindableObject bindable, object oldValue, object newValue)
    {
        var control = (PickerControl)bindable;

        // Skips the update when the change arrives before InternalPicker has been assigned.
        if (control.InternalPicker != null)
        {
            // The cast requires the new value to be a bool, which the property's declared Boolean
            // type guarantees.
            MainThread.BeginInvokeOnMainThread(() => control.InternalPicker.IsEnabled = (bool)newValue);
        }
    }

    /// <summary>
    /// The work is queued on the main thread and the returned task is discarded, so the caller does
    /// not wait for these values to be applied.
    /// </summary>
    private void ConfigureControl()
    {
        _ = MainThread.InvokeOnMainThreadAsync(() =>
        {
            // DefaultValue is a string, so it only matches an entry when the items contain that
            // same string.
            InternalPicker.SelectedItem = this.DefaultValue;
            InternalPicker.HorizontalTextAlignment = this.PickerHorizontalTextAlignment;
            InternalPicker.HorizontalOptions = this.PickerHorizontalOptions;
            InternalPicker.VerticalOptions = this.PickerVerticalOptions;

            // An empty or null FontFamily leaves the picker's existing font untouched instead of
            // clearing it.
            if (!string.IsNullOrEmpty(this.FontFamily))
            {
                InternalPicker.FontFamily = this.FontFamily;
            }
        });
    }

    private void ImageButton_Clicked(object sender, EventArgs e)
    {
        // Gated on the outer bindable property rather than InternalPicker.IsEnabled, because the
        // inner value is updated later on the main thread and may lag behind.
        if (this.PickerIsEnabled)
        {
            InternalPicker.Focus();
        }
    }
}
