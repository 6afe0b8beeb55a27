using System.Windows.Input;
using CommunityToolkit.Mvvm.Messaging;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Messages;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Controls;

/// <summary>
/// The app's tab bar: a <see cref="TabBar"/> with a round view in its middle (the assistant button)
/// that runs <see cref="CenterViewCommand"/>. The middle view shows while <see cref="CenterViewVisible"/>
/// and the current page shows the tab bar (<see cref="ToggleTabBarMiddleViewVisibilityMessage"/>).
/// </summary>
public class CustomTabBar : TabBar
{
    public static readonly BindableProperty CenterViewVisibleProperty =
        BindableProperty.Create(nameof(CenterViewVisible), typeof(bool), typeof(CustomTabBar), false);

    public static readonly BindableProperty CenterViewBackgroundColorProperty =
        BindableProperty.Create(nameof(CenterViewBackgroundColor), typeof(Color), typeof(CustomTabBar), Colors.Transparent);

    public static readonly BindableProperty CenterViewImageSourceProperty =
        BindableProperty.Create(nameof(CenterViewImageSource), typeof(ImageSource), typeof(CustomTabBar), null);

    public static readonly BindableProperty CenterViewCommandProperty =
        BindableProperty.Create(nameof(CenterViewCommand), typeof(ICommand), typeof(CustomTabBar), null);

    public static readonly BindableProperty IsCenterViewShownProperty =
        BindableProperty.Create(nameof(IsCenterViewShown), typeof(bool), typeof(CustomTabBar), false);

    private bool _isTabBarVisible = true;

    public CustomTabBar()
    {
        WeakReferenceMessenger.Default.Register<CustomTabBar, ToggleTabBarMiddleViewVisibilityMessage>(this, (tabBar, message) =>
        {
            tabBar._isTabBarVisible = message.Value;
            tabBar.UpdateCenterView();
        });
    }

    public bool CenterViewVisible
    {
        get => (bool)GetValue(CenterViewVisibleProperty);
        set => SetValue(CenterViewVisibleProperty, value);
    }

    public Color CenterViewBackgroundColor
    {
        get => (Color)GetValue(CenterViewBackgroundColorProperty);
        set => SetValue(CenterViewBackgroundColorProperty, value);
    }

    public ImageSource CenterViewImageSource
    {
        get => (ImageSource)GetValue(CenterViewImageSourceProperty);
        set => SetValue(CenterViewImageSourceProperty, value);
    }

    public ICommand CenterViewCommand
    {
        get => (ICommand)GetValue(CenterViewCommandProperty);
        set => SetValue(CenterViewCommandProperty, value);
    }

    /// <summary>Whether the middle view is on screen now: wanted and the tab bar is showing.</summary>
    public bool IsCenterViewShown
    {
        get => (bool)GetValue(IsCenterViewShownProperty);
        private set => SetValue(IsCenterViewShownProperty, value);
    }

    /// <summary>Taps the middle view: runs <see cref="CenterViewCommand"/> when it can.</summary>
    public void TapCenterView()
    {
        if (IsCenterViewShown && CenterViewCommand?.CanExecute(null) == true)
        {
            CenterViewCommand.Execute(null);
        }
    }

    protected override void OnPropertyChanged(string propertyName = null)
    {
        base.OnPropertyChanged(propertyName);

        if (propertyName == nameof(CenterViewVisible))
        {
            UpdateCenterView();
        }
    }

    private void UpdateCenterView()
    {
        IsCenterViewShown = CenterViewVisible && _isTabBarVisible;
    }
}
