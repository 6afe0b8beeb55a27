// Stands in for Mopups' PopupPage: a page shown over the app through MopupService.
using Mopups.Animations;

namespace Mopups.Pages;

public class PopupPage : ContentPage
{
    public static readonly BindableProperty CloseWhenBackgroundIsClickedProperty =
        BindableProperty.Create(nameof(CloseWhenBackgroundIsClicked), typeof(bool), typeof(PopupPage), true);

    /// <summary>Whether a tap on the background outside the popup closes it.</summary>
    public bool CloseWhenBackgroundIsClicked
    {
        get => (bool)GetValue(CloseWhenBackgroundIsClickedProperty);
        set => SetValue(CloseWhenBackgroundIsClickedProperty, value);
    }

    /// <summary>How the popup comes in and goes out (not drawn on this machine).</summary>
    public ScaleAnimation Animation { get; set; }

    /// <summary>Called on a tap on the background; false keeps the popup open.</summary>
    protected virtual bool OnBackgroundClicked() => CloseWhenBackgroundIsClicked;
}
