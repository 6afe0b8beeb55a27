/*
 * Builds, in code, the view for one call-line item: a vertical stack with an HTML description,
 * three alternative number layouts and a separator. Every binding path is relative to the item's
 * binding context, and flags on that context decide which number layout and which parts of it are
 * visible. Each number button and each hearing-impaired tile sends the same command,
 * PhoneTappedCommand, taken from the enclosing CallLinesViewModel. Its parameter is a
 * multi-binding of the number, Phone.Name and Phone.LobName. Styles, colors and the converter are
 * looked up by key, first in the page's resources and then in the application's resources.
 */
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Controls.Xaml.Internals;
using Microsoft.Maui.Graphics;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.ContactUs;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Base;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.MarkupExtensions;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Views.CustomElements;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.ContactUs.CallLines;

public partial class CallLinesPage : ContentPageBase, IQueryAttributable
{
    /// <summary>
    /// Keeps a reference to the page only so resource keys can be resolved against the page's own
    /// dictionary before the application's.
    /// </summary>
    private sealed class CallLineTemplateLoader
    {
        /// <summary>
        /// FindResource reads this field with null checks, so a null page falls through to
        /// application resources.
        /// </summary>
        private readonly CallLinesPage _root;

        internal CallLineTemplateLoader(CallLinesPage root)
        {
            _root = root;
        }

        /// <summary>
        /// Each call builds a new, independent element tree and returns it as object. Nothing is
        /// cached between calls.
        /// </summary>
        internal object LoadDataTemplate()
        {
            var layout = new VerticalStackLayout
            {
                Spacing = 10d,
                BackgroundColor = Colors.Transparent
            };

            // Description of the call line
            var webView = new ExtendedWebView
            {
                Style = FindResource("ContentWebView") as Style
            };
            // The first value is used in the light theme and the second in the dark theme. A key
            // that is not found passes null.
            webView.SetAppTheme<object>(VisualElement.BackgroundColorProperty, FindResource("ButtonTransparent"), FindResource("Secondary700"));
            var htmlSource = new HtmlWebViewSource();
            // The HTML comes from the item, so each item can show a different description.
            htmlSource.SetBinding(HtmlWebViewSource.HtmlProperty, new Binding("Phone.DetailContentHtml"));
            webView.Source = htmlSource;
            layout.Children.Add(webView);

            // One number
            var oneNumberGrid = new Grid
            {
                ColumnDefinitions = new ColumnDefinitionCollection(
                    new ColumnDefinition(new GridLength(50d, GridUnitType.Star)),
                    new ColumnDefinition(new GridLength(50d, GridUnitType.Star))),
                RowDefinitions = new RowDefinitionCollection(
                    new RowDefinition(new GridLength(56d)))
            };
            // The one, two and three number grids are all added to the stack, and each is shown or
            // hidden by its own item flag.
            oneNumberGrid.SetBinding(VisualElement.IsVisibleProperty, new Binding("OneNumberFormatIsVisible"));
            // The button sits in column 0 of two equal star columns, so it fills half the row and
            // column 1 stays empty.
            oneNumberGrid.Children.Add(CreateNumberButton("FirstNumberTextDisplay", "Phone.FirstNumber", 0));
            layout.Children.Add(oneNumberGrid);

            // Two numbers
            var twoNumbersGrid = new Grid
            {
                ColumnDefinitions = new ColumnDefinitionCollection(
                    new ColumnDefinition(new GridLength(0.5, GridUnitType.Star)),
                    new ColumnDefinition(new GridLength(0.5, GridUnitType.Star))),
                ColumnSpacing = 10d,
                HeightRequest = 56d
            };
            twoNumbersGrid.SetBinding(VisualElement.IsVisibleProperty, new Binding("TwoNumbersFormatIsVisible"));
            // In the two-number layout, the first number is a plain button with its own visibility
            // flag. The second number is shown as the hearing-impaired tile.
            var firstNumberButton = CreateNumberButton("FirstNumberTextDisplay", "Phone.FirstNumber", 0);
            firstNumberButton.SetBinding(VisualElement.IsVisibleProperty, new Binding("ShowFirstNumber"));
            twoNumbersGrid.Children.Add(firstNumberButton);
            var secondOptionGrid = CreateHearingImpairedOption("Phone.SecondNumber");
            Grid.SetColumn(secondOptionGrid, 1);
            secondOptionGrid.SetBinding(VisualElement.IsVisibleProperty, new Binding("ShowSecondNumber"));
            twoNumbersGrid.Children.Add(secondOptionGrid);
            layout.Children.Add(twoNumbersGrid);

            // Three numbers
            var threeNumbersGrid = new Grid
            {
                ColumnDefinitions = new ColumnDefinitionCollection(
                    new ColumnDefinition(new GridLength(0.5, GridUnitType.Star)),
                    new ColumnDefinition(new GridLength(0.5, GridUnitType.Star))),
                ColumnSpacing = 10d,
                RowSpacing = 10d,
                RowDefinitions = new RowDefinitionCollection(
                    new RowDefinition(new GridLength(56d)),
                    new RowDefinition(GridLength.Star))
            };
            threeNumbersGrid.SetBinding(VisualElement.IsVisibleProperty, new Binding("ThreeNumbersFormatIsVisible"));
            // Row 0 holds the first and second number buttons side by side.
            threeNumbersGrid.Children.Add(CreateNumberButton("FirstNumberTextDisplay", "Phone.FirstNumber", 0));
            threeNumbersGrid.Children.Add(CreateNumberButton("SecondNumberTextDisplay", "Phone.SecondNumber", 1));
            var thirdOptionGrid = CreateHearingImpairedOption("Phone.ThirdNumber");
            // The third number's tile takes the star-sized second row and spans both columns, so
            // it is as wide as the two buttons above it.
            Grid.SetRow(thirdOptionGrid, 1);
            Grid.SetColumnSpan(thirdOptionGrid, 2);
            thirdOptionGrid.SetBinding(VisualElement.IsVisibleProperty, new Binding("ShowSecondNumber"));
            threeNumbersGrid.Children.Add(thirdOptionGrid);
            layout.Children.Add(threeNumbersGrid);

            // Separator
            var separator = new BoxView
            {
                Style = FindResource("SeparatorBaseStyle") as Style,
                Margin = new Thickness(0d, 20d, 0d, 0d)
            };
            Grid.SetRow(separator, 3);
            separator.SetBinding(VisualElement.IsVisibleProperty, new Binding("ShowSeparator"));
            layout.Children.Add(separator);

            return layout;
        }

        /// <summary>
        /// The button text comes from textPath, a display string, while the command parameter uses
        /// numberPath. The shown text and the value sent can therefore differ.
        /// </summary>
        private Button CreateNumberButton(string textPath, string numberPath, int column)
        {
            var button = new Button();
            button.SetBinding(Button.TextProperty, new Binding(textPath));
            button.Style = FindResource("TollFreeButton") as Style;
            button.SetBinding(Button.CommandProperty, CreateCommandBinding());
            Grid.SetColumn(button, column);
            button.SetBinding(Button.CommandParameterProperty, CreatePhoneParameter(numberPath));
            return button;
        }

        /// <summary>
        /// Builds a bordered tile with an icon and two translated labels, then lays a transparent
        /// button over it in the same grid cell. The tile itself has no command, so only the
        /// overlay button reacts to taps.
        /// </summary>
        private Grid CreateHearingImpairedOption(string numberPath)
        {
            var optionGrid = new Grid();

            var border = new Border
            {
                Style = FindResource("HearingImpairedBorder") as Style
            };
            var borderContent = new StackLayout
            {
                Style = FindResource("BorderInside") as Style
            };

            var image = new Image();
            // The light-theme image is given first and the dark-theme image second.
            image.SetAppTheme<FileImageSource>(Image.SourceProperty, "calllines_hearingimpaired.png", "calllines_hearingimpaired_dark.png");
            image.VerticalOptions = LayoutOptions.Center;
            image.HorizontalOptions = LayoutOptions.Start;
            borderContent.Children.Add(image);

            var labels = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                Spacing = 0d
            };
            labels.Children.Add(CreateHearingImpairedLabel("CallLines_TTYTTD_Title", "TTYTTDLabel"));
            labels.Children.Add(CreateHearingImpairedLabel("CallLines_HearingImpaired_Title", "HearingImpairedLabel"));
            borderContent.Children.Add(labels);

            border.Content = borderContent;
            optionGrid.Children.Add(border);

            // The button is added after the border, so it is drawn on top and covers the tile.
            var overlayButton = new Button
            {
                BackgroundColor = Colors.Transparent
            };
            overlayButton.SetBinding(Button.CommandProperty, CreateCommandBinding());
            overlayButton.SetBinding(Button.CommandParameterProperty, CreatePhoneParameter(numberPath));
            optionGrid.Children.Add(overlayButton);

            return optionGrid;
        }

        /// <summary>
        /// The text comes from a translation key and the look from a style key. Centering is set
        /// here so both labels line up inside the tile.
        /// </summary>
        private Label CreateHearingImpairedLabel(string textKey, string styleKey)
        {
            var label = new Label();
            SetTranslatedText(label, textKey);
            label.Style = FindResource(styleKey) as Style;
            label.HorizontalOptions = LayoutOptions.Center;
            label.HorizontalTextAlignment = TextAlignment.Center;
            label.VerticalTextAlignment = TextAlignment.Center;
            label.VerticalOptions = LayoutOptions.Center;
            return label;
        }

        /// <summary>
        /// Runs the translation markup extension by hand, the way XAML would. It supplies an
        /// IProvideValueTarget naming the label and its Text property, then binds the resulting
        /// binding to Text. The cast throws if TranslateExtension does not implement
        /// IMarkupExtension&lt;BindingBase&gt;.
        /// </summary>
        private static void SetTranslatedText(Label label, string key)
        {
            var extension = new TranslateExtension { Text = key };
            var serviceProvider = new XamlServiceProvider();
            serviceProvider.Add(typeof(IProvideValueTarget), new ValueTargetProvider(label, Label.TextProperty));
            var binding = ((IMarkupExtension<BindingBase>)extension).ProvideValue(serviceProvider);
            label.SetBinding(Label.TextProperty, binding);
        }

        /// <summary>
        /// FindAncestorBindingContext walks up from the button to the first ancestor whose binding
        /// context is a CallLinesViewModel. The command therefore comes from the page's view model
        /// and not from the item.
        /// </summary>
        private static Binding CreateCommandBinding()
        {
            return new Binding("PhoneTappedCommand",
                source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(CallLinesViewModel)));
        }

        /// <summary>
        /// The converter receives the values in binding order: number, Phone.Name, Phone.LobName.
        /// For example, the third-number tile yields Phone.ThirdNumber, then the name, then the
        /// LobName.
        /// </summary>
        private MultiBinding CreatePhoneParameter(string numberPath)
        {
            return new MultiBinding
            {
                Converter = FindResource("BindingsConverter") as IMultiValueConverter,
                Bindings =
                {
                    new Binding(numberPath),
                    new Binding("Phone.Name"),
                    new Binding("Phone.LobName")
                }
            };
        }

        /// <summary>
        /// Lookup order is page first, then application. For example, a key defined only in the
        /// application misses on the page and is returned from Application.Current. A key found
        /// nowhere gives null, so callers' "as Style" casts give null.
        /// </summary>
        private object FindResource(string key)
        {
            if (_root?.Resources != null && _root.Resources.TryGetValue(key, out var value))
                return value;

            if (Application.Current?.Resources != null && Application.Current.Resources.TryGetValue(key, out value))
                return value;

            return null;
        }
    }
}
