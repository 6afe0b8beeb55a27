/*
 * Implements a custom toggle switch whose visuals are driven by bindable properties. A tap flips
 * IsOn and then runs SwitchCommand. Each IsOn change slides the Thumb element and recolours Thumb
 * and Border through SetUITo. A colour or enabled-state change repaints using the current IsOn.
 * IsSwitchToggled feeds IsOn in one direction only: setting it drives IsOn, but taps never write
 * back to it.
 */
using System.Windows.Input;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Controls;

public partial class SwitchControl : ContentView
{
     public SwitchControl()
     {
          InitializeComponent();
     }

     /// <summary>
     /// The change callback gets the new bool directly, so SetUITo animates to exactly that state,
     /// and the TwoWay mode lets taps flow back to a bound source.
     /// </summary>
     public static readonly BindableProperty IsOnProperty = BindableProperty.Create(nameof(IsOn),
          typeof(bool), typeof(SwitchControl), true, defaultBindingMode: BindingMode.TwoWay, propertyChanged: OnPropertyChanged);

     public bool IsOn
     {
          get => (bool)GetValue(IsOnProperty);
          set => SetValue(IsOnProperty, value);
     }
     /// <summary>
     /// Every colour property shares OnBrushPropertyChanged, because a new colour only needs a
     /// repaint of the current state and not a new position.
     /// </summary>
     public static readonly BindableProperty ThumbOnColorProperty = BindableProperty.Create(nameof(ThumbOnColor),
          typeof(Color), typeof(SwitchControl), Color.FromArgb("#00257A"), defaultBindingMode: BindingMode.TwoWay, propertyChanged: OnBrushPropertyChanged);

     public Color ThumbOnColor
     {
          get => (Color)GetValue(ThumbOnColorProperty);
          set => SetValue(ThumbOnColorProperty, value);
     }
     public static readonly BindableProperty ThumbOffColorProperty = BindableProperty.Create(nameof(ThumbOffColor),
          typeof(Color), typeof(SwitchControl), Colors.White, defaultBindingMode: BindingMode.TwoWay, propertyChanged: OnBrushPropertyChanged);

     public Color ThumbOffColor
     {
          get => (Color)GetValue(ThumbOffColorProperty);
          set => SetValue(ThumbOffColorProperty, value);
     }
     public static readonly BindableProperty OnColorProperty = BindableProperty.Create(nameof(OnColor),
          typeof(Color), typeof(SwitchControl), Color.FromArgb("#B7DAFF"), defaultBindingMode: BindingMode.TwoWay, propertyChanged: OnBrushPropertyChanged);

     public Color OnColor
     {
          get => (Color)GetValue(OnColorProperty);
          set => SetValue(OnColorProperty, value);
     }
     public static readonly BindableProperty OffColorProperty = BindableProperty.Create(nameof(OffColor),
          typeof(Color), typeof(SwitchControl), Color.FromArgb("#ECEDF1"), defaultBindingMode: BindingMode.TwoWay, propertyChanged: OnBrushPropertyChanged);

     public Color OffColor
     {
          get => (Color)GetValue(OffColorProperty);
          set => SetValue(OffColorProperty, value);
     }
     /// <summary>
     /// For example, a binding that sets this to false sets IsOn to false, which runs
     /// SetUITo(false) and slides the thumb to -20.
     /// </summary>
     public static readonly BindableProperty IsSwitchToggledProperty = BindableProperty.Create(nameof(IsSwitchToggled),
          typeof(bool), typeof(SwitchControl), false, defaultBindingMode: BindingMode.TwoWay, propertyChanged: (bindable, oldValue, newValue) =>
          {
               if (bindable is SwitchControl switchControl) switchControl.IsOn = (bool)newValue;
          });

     public bool IsSwitchToggled
     {
          get => (bool)GetValue(IsSwitchToggledProperty);
          set => SetValue(IsSwitchToggledProperty, value);
     }
     public static readonly BindableProperty IsSwitchEnabledProperty = BindableProperty.Create(nameof(IsSwitchEnabled),
          typeof(bool), typeof(SwitchControl), true, defaultBindingMode: BindingMode.TwoWay, propertyChanged: OnIsSwitchEnabledChanged);
     
     public bool IsSwitchEnabled
     {
          get => (bool)GetValue(IsSwitchEnabledProperty);
          set => SetValue(IsSwitchEnabledProperty, value);
     }
     
     /// <summary>
     /// This property has no default, so it stays null until bound, and a tap then only flips IsOn.
     /// </summary>
     public static readonly BindableProperty SwitchCommandProperty =
          BindableProperty.Create(nameof(SwitchCommand), typeof(ICommand), typeof(SwitchControl));

     public ICommand SwitchCommand
     {
          get => (ICommand)GetValue(SwitchCommandProperty);
          set => SetValue(SwitchCommandProperty, value);
     }

     /// <summary>
     /// IsOn is flipped before the command runs, so a command that reads the bound state sees the
     /// new value; the command always gets a null parameter.
     /// </summary>
     private void TapGestureRecognizer_OnTapped(object sender, TappedEventArgs e)
     {
          IsOn = !IsOn;
          SwitchCommand?.Execute(null);
     }
    
     private static void OnPropertyChanged(BindableObject bindable, object oldValue, object newValue)
     {
          if (bindable is SwitchControl switchControl) switchControl.SetUITo((bool)newValue);
     }
     
     private static void OnBrushPropertyChanged(BindableObject bindable, object oldValue, object newValue)
     {
          if (bindable is SwitchControl switchControl) switchControl.SetUITo(switchControl.IsOn);
     }
     
     /// <summary>
     /// Writing IsSwitchEnabled back with its own new value does not fire this callback again,
     /// because the value is unchanged. The same value is also copied onto the view's IsEnabled.
     /// </summary>
     private static void OnIsSwitchEnabledChanged(BindableObject bindable, object oldValue, object newValue)
     {
          if (bindable is SwitchControl switchControl)
          {
               switchControl.IsSwitchEnabled = (bool)newValue;
               switchControl.IsEnabled = (bool)newValue;
               switchControl?.SetUITo(switchControl.IsOn);
          }
     }
     
     /// <summary>
     /// As async void, callers do not wait on this method. The thumb moves to x 0 when on or x -20
     /// when off over 200 ms, and the colours change only after that move completes.
     /// </summary>
     private async void SetUITo(bool toggleIsOn)
     {
         await Thumb.TranslateTo(toggleIsOn ? 0 : -20, 0, 200, Easing.SinIn);
         Thumb.BackgroundColor = toggleIsOn ? ThumbOnColor : ThumbOffColor;
         Border.BackgroundColor = toggleIsOn ? OnColor : OffColor;
     }
}
