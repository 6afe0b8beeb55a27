/*
 * A reusable title bar for a MAUI Shell app. It shows a platform-specific title, a back button and
 * an optional right-hand button. Changes to any of the three title inputs funnel through
 * UpdateDisplayedTitle into the read-only DisplayedTitle that the markup can bind to. When the
 * view first lands inside a Page it hides Shell's own back button there, so only this view's back
 * button remains. On first Loaded it wires press and release animations on both buttons and
 * applies the root grid margin.
 */
using Microsoft.Maui.Devices;
using System.Windows.Input;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Views.Common
{
    public partial class CustomTitleView : ContentView
    {
        /// <summary>
        /// Title, TitleAndroid and TitleiOS all use the same change callback, so setting any one of
        /// them recomputes DisplayedTitle.
        /// </summary>
        public static readonly BindableProperty TitleProperty =
            BindableProperty.Create(
                nameof(Title),
                typeof(string),
                typeof(CustomTitleView),
                null,
                propertyChanged: (b, o, n) => ((CustomTitleView)b).UpdateDisplayedTitle());

        public static readonly BindableProperty TitleAndroidProperty =
            BindableProperty.Create(
                nameof(TitleAndroid),
                typeof(string),
                typeof(CustomTitleView),
                null,
                propertyChanged: (b, o, n) => ((CustomTitleView)b).UpdateDisplayedTitle());

        public static readonly BindableProperty TitleiOSProperty =
            BindableProperty.Create(
                nameof(TitleiOS),
                typeof(string),
                typeof(CustomTitleView),
                null,
                propertyChanged: (b, o, n) => ((CustomTitleView)b).UpdateDisplayedTitle());

        /// <summary>
        /// Has a private setter and no change callback; its value comes only from
        /// UpdateDisplayedTitle.
        /// </summary>
        public static readonly BindableProperty DisplayedTitleProperty =
            BindableProperty.Create(
                nameof(DisplayedTitle),
                typeof(string),
                typeof(CustomTitleView),
                string.Empty);

        public static readonly BindableProperty RightIconSourceProperty =
            BindableProperty.Create(
                nameof(RightIconSource),
                typeof(string),
                typeof(CustomTitleView),
                null);

        public static readonly BindableProperty ShowBackButtonProperty =
            BindableProperty.Create(
                nameof(ShowBackButton),
                typeof(bool),
                typeof(CustomTitleView),
                true);

        public static readonly BindableProperty RightCommandProperty =
            BindableProperty.Create(
                nameof(RightCommand),
                typeof(ICommand),
                typeof(CustomTitleView),
                null);

        /// <summary>
        /// The DefaultBackCommand getter runs once here, while the static field is initialized, so
        /// every instance that never sets BackCommand shares that one Command.
        /// </summary>
        public static readonly BindableProperty BackCommandProperty =
            BindableProperty.Create(
                nameof(BackCommand),
                typeof(ICommand),
                typeof(CustomTitleView),
                DefaultBackCommand);

        /// <summary>
        /// Thickness.Zero serves as the "not set" marker that ApplyMarginGrid replaces with a
        /// default.
        /// </summary>
        public static readonly BindableProperty MarginGridProperty =
            BindableProperty.Create(
                nameof(MarginGrid),
                typeof(Thickness),
                typeof(CustomTitleView),
                Thickness.Zero);

        public Thickness MarginGrid
        {
            get => (Thickness)GetValue(MarginGridProperty);
            set => SetValue(MarginGridProperty, value);
        }

        public bool ShowBackButton
        {
            get => (bool)GetValue(ShowBackButtonProperty);
            set => SetValue(ShowBackButtonProperty, value);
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

        public ICommand BackCommand
        {
            get => (ICommand)GetValue(BackCommandProperty);
            set => SetValue(BackCommandProperty, value);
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

        public string DisplayedTitle
        {
            get => (string)GetValue(DisplayedTitleProperty);
            private set => SetValue(DisplayedTitleProperty, value);
        }

        private void UpdateDisplayedTitle()
        {
            // A platform-specific title wins only when it is non-empty. For example, on Android
            // with TitleAndroid "" and Title "Home", the result is "Home". With Title also null,
            // the result is the empty string.
            if (DeviceInfo.Platform == DevicePlatform.Android &&
                !string.IsNullOrEmpty(TitleAndroid))
            {
                DisplayedTitle = TitleAndroid;
            }
            else if (DeviceInfo.Platform == DevicePlatform.iOS &&
                     !string.IsNullOrEmpty(TitleiOS))
            {
                DisplayedTitle = TitleiOS;
            }
            else
            {
                DisplayedTitle = Title ?? string.Empty;
            }
        }

        public CustomTitleView()
        {
            InitializeComponent();
            // Bindable change callbacks do not fire for default values, so the title is computed
            // once explicitly here.
            InitializeHeader();
        }

        public void InitializeHeader()
        {
            Loaded += OnLoaded;
            ParentChanged += CustomTitleView_ParentChanged;
            // Gives DisplayedTitle a value (Title or empty) before any title property is set.
            UpdateDisplayedTitle();
        }

        private static ICommand DefaultBackCommand => new Command(async () =>
        {
            // Navigates back only when there is a page to return to. With just the root page on
            // the stack, the command does nothing.
            if (Shell.Current.Navigation.NavigationStack.Count > 1)
            {
                await Shell.Current.GoToAsync(RouteConstants.BackRoute);
            }
        });

        private void ApplyMarginGrid()
        {
            if (RootGrid == null)
            {
                return;
            }

            // An explicit zero margin cannot be kept: both unset and zero give a 16-unit right
            // margin. MarginGrid has no change callback, so this runs only from OnLoaded and later
            // changes are not reapplied.
            RootGrid.Margin = MarginGrid == Thickness.Zero
                ? new Thickness(0, 0, 16, 0)
                : MarginGrid;
        }

        private void OnLoaded(object sender, System.EventArgs e)
        {
            // Pressing shrinks a button to 96% scale and 60% opacity over 50 ms, running both
            // animations together. Releasing restores both values to 1.
            BackButton.Pressed += async (s, a) =>
            {
                await Task.WhenAll(
                    BackButton.ScaleTo(0.96, 50, Easing.Linear),
                    BackButton.FadeTo(0.6, 50, Easing.Linear)
                );
            };

            BackButton.Released += async (s, a) =>
            {
                await Task.WhenAll(
                    BackButton.ScaleTo(1, 50, Easing.Linear),
                    BackButton.FadeTo(1, 50, Easing.Linear)
                );
            };

            RightButton.Pressed += async (s, a) =>
            {
                await Task.WhenAll(
                    RightButton.ScaleTo(0.96, 50, Easing.Linear),
                    RightButton.FadeTo(0.6, 50, Easing.Linear)
                );
            };

            RightButton.Released += async (s, a) =>
            {
                await Task.WhenAll(
                    RightButton.ScaleTo(1, 50, Easing.Linear),
                    RightButton.FadeTo(1, 50, Easing.Linear)
                );
            };

            ApplyMarginGrid();
            // Unsubscribing means a second Loaded event, such as after re-attaching to the visual
            // tree, does not add the animation handlers again.
            Loaded -= OnLoaded;
        }

        private Page GetParentPage()
        {
            // The search starts with the view itself and walks up the Parent chain. It returns
            // null when the view is not yet inside any Page.
            Element current = this;

            while (current != null)
            {
                if (current is Page page)
                {
                    return page;
                }

                current = current.Parent;
            }

            return null;
        }

        private void CustomTitleView_ParentChanged(object sender, System.EventArgs e)
        {
            var page = GetParentPage();

            // With no Page ancestor yet, the handler stays subscribed so a later parent change can
            // try again.
            if (page is null)
            {
                return;
            }

            // Disables and hides Shell's built-in back button on the hosting page so it does not
            // show alongside this view's own back button.
            Shell.SetBackButtonBehavior(page,
                new BackButtonBehavior
                {
                    IsEnabled = false,
                    IsVisible = false
                }
            );

            // Unsubscribes only after a page has been found and updated, so the behavior is set
            // once.
            ParentChanged -= CustomTitleView_ParentChanged;
        }
    }
}
