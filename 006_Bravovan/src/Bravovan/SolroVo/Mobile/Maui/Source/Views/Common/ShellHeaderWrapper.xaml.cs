/*
 * A header view for Shell pages that holds its settings as bindable properties and applies them to
 * its enclosing page once it is loaded. When UseLegacyShellTitleView is false, it hides the page's
 * Shell navigation bar and reveals its own padding box. When it is true, it builds a
 * CustomTitleView from the current property values and installs it as the page's Shell title view.
 * The values are assigned once, in OnLoaded, and this class does not forward later changes.
 */
using System.Windows.Input;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Views.Common;

public partial class ShellHeaderWrapper : ContentView
{
    /// <summary>
    /// Title and its two platform variants default to an empty string rather than null.
    /// </summary>
    public static readonly BindableProperty TitleProperty =
        BindableProperty.Create(nameof(Title), typeof(string), typeof(ShellHeaderWrapper), string.Empty, BindingMode.OneWay);

    public static readonly BindableProperty TitleAndroidProperty =
        BindableProperty.Create(nameof(TitleAndroid), typeof(string), typeof(ShellHeaderWrapper), string.Empty, BindingMode.OneWay);

    public static readonly BindableProperty TitleiOSProperty =
        BindableProperty.Create(nameof(TitleiOS), typeof(string), typeof(ShellHeaderWrapper), string.Empty, BindingMode.OneWay);

    /// <summary>
    /// Defaults to true, so the back button is shown unless a page turns it off.
    /// </summary>
    public static readonly BindableProperty ShowBackButtonProperty =
        BindableProperty.Create(nameof(ShowBackButton), typeof(bool), typeof(ShellHeaderWrapper), true, BindingMode.OneWay);

    public static readonly BindableProperty BackCommandProperty =
        BindableProperty.Create(nameof(BackCommand), typeof(ICommand), typeof(ShellHeaderWrapper), null, BindingMode.OneWay);

    public static readonly BindableProperty RightIconSourceProperty =
        BindableProperty.Create(nameof(RightIconSource), typeof(string), typeof(ShellHeaderWrapper), null, BindingMode.OneWay);

    public static readonly BindableProperty RightCommandProperty =
        BindableProperty.Create(nameof(RightCommand), typeof(ICommand), typeof(ShellHeaderWrapper), null, BindingMode.OneWay);

    /// <summary>
    /// Defaults to true, so a page that never sets it gets the CustomTitleView path in OnLoaded.
    /// </summary>
    public static readonly BindableProperty UseLegacyShellTitleViewProperty =
        BindableProperty.Create(nameof(UseLegacyShellTitleView), typeof(bool), typeof(ShellHeaderWrapper), true, BindingMode.OneWay);

    public static readonly BindableProperty MarginGridProperty =
        BindableProperty.Create(nameof(MarginGrid), typeof(Thickness), typeof(ShellHeaderWrapper), default(Thickness), BindingMode.OneWay);

    public ShellHeaderWrapper()
    {
        InitializeComponent();

        // Initialize after pages have been inflated to allow Shell.SetTitleView to take effect
        Loaded += OnLoaded;
    }

    private void OnLoaded(object sender, EventArgs e)
    {
        var page = GetParentPage();
        // If there is no Page ancestor, neither branch runs and the view changes nothing.
        if (!UseLegacyShellTitleView && page != null)
        {
            Shell.SetNavBarIsVisible(page, false);
            // The padding box stays hidden on the legacy path and is shown only here, with a fixed
            // height of 16, after the Shell bar is hidden.
            this.BoxViewPadding.IsVisible = true;
            this.BoxViewPadding.HeightRequest = 16;
        }
        else if (UseLegacyShellTitleView && page != null)
        {
            // Each property is copied by value at load time, with no binding, so a later change to
            // this wrapper does not reach this title view.
            var titleView = new CustomTitleView
            {
                Title = this.Title,
                TitleAndroid = this.TitleAndroid,
                TitleiOS = this.TitleiOS,
                ShowBackButton = this.ShowBackButton,
                RightIconSource = this.RightIconSource,
                RightCommand = this.RightCommand,
                BackCommand = this.BackCommand,
                MarginGrid = this.MarginGrid
            };
            // Called after the initializer has assigned every property, so the header is built
            // from the copied values.
            titleView.InitializeHeader();

            Shell.SetTitleView(page, titleView);
        }
    }

    /// <summary>
    /// Walks up the Parent chain and returns the nearest Page ancestor. It returns null when the
    /// view has no parent or no Page above it.
    /// </summary>
    private Page? GetParentPage()
    {
        var parent = this.Parent;
        while (parent != null)
        {
            if (parent is Page page)
                return page;
            parent = parent.Parent;
        }
        return null;
    }

    public string Title
    {
        get => (string)GetValue(TitleProperty);
        set => SetValue(TitleProperty, value);
    }

    public string TitleAndroid
    {
        get => (string)GetValue(TitleAndroidProperty);
        set => SetValue(TitleAndroidProperty, value);
    }

    public string TitleiOS
    {
        get => (string)GetValue(TitleiOSProperty);
        set => SetValue(TitleiOSProperty, value);
    }

    public bool ShowBackButton
    {
        get => (bool)GetValue(ShowBackButtonProperty);
        set => SetValue(ShowBackButtonProperty, value);
    }

    public ICommand BackCommand
    {
        get => (ICommand)GetValue(BackCommandProperty);
        set => SetValue(BackCommandProperty, value);
    }

    public string RightIconSource
    {
        get => (string)GetValue(RightIconSourceProperty);
        set => SetValue(RightIconSourceProperty, value);
    }

    public ICommand RightCommand
    {
        get => (ICommand)GetValue(RightCommandProperty);
        set => SetValue(RightCommandProperty, value);
    }

    public bool UseLegacyShellTitleView
    {
        get => (bool)GetValue(UseLegacyShellTitleViewProperty);
        set => SetValue(UseLegacyShellTitleViewProperty, value);
    }

    public Thickness MarginGrid
    {
        get => (Thickness)GetValue(MarginGridProperty);
        set => SetValue(MarginGridProperty, value);
    }
}
