/*
 * Supplies the template for each service code in a pre-authorization, plus the style lookup it
 * uses. Each item is a two-column grid: a theme-aware image in an auto-width column, and a label
 * in a star column. The label's formatted text is the description, a space, then the code in a
 * bold style. FindStyleResource searches the page's resources first, then the application's, and
 * returns null when neither holds a Style under the key.
 */
using System.Reactive.Linq;

using CommunityToolkit.Maui.Core;

using Microsoft.Maui;

using Mopups.Services;

using Bravovan.SolroVo.Mobile.Maui.Source.App.Models.Health;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Health.MyHealth.Pages.PreAuthorizatons;

public partial class PreAuthorizationsPage : ContentPage
{
    private DataTemplate CreateCodeServiceItemTemplate()
    {
        // The factory runs once for each service item, building a new grid every time.
        return new DataTemplate(() =>
        {
            var grid = new Grid
            {
                ColumnDefinitions =
                {
                    new ColumnDefinition(GridLength.Auto),
                    new ColumnDefinition(GridLength.Star)
                },
                RowSpacing = 5
            };

            var image = new Image
            {
                Margin = new Thickness(0, 5, 5, 0),
                VerticalOptions = LayoutOptions.Start
            };
            Grid.SetColumn(image, 0);
            // The image source is "polygon" under the light theme and "polygon_dark" under the
            // dark theme.
            image.SetAppTheme<ImageSource>(Image.SourceProperty, "polygon", "polygon_dark");
            grid.Children.Add(image);

            var descriptionSpan = new Span
            {
                Style = this.FindStyleResource("ItemDescriptionSpan")
            };
            descriptionSpan.SetBinding(Span.TextProperty, nameof(PreAuthorizationCodeServiceModel.CodeDescription));

            var separatorSpan = new Span
            {
                Text = " ",
                Style = this.FindStyleResource("ItemDescriptionSpan")
            };

            var codeSpan = new Span
            {
                Style = this.FindStyleResource("ItemDescriptionBoldSpan")
            };
            codeSpan.SetBinding(Span.TextProperty, nameof(PreAuthorizationCodeServiceModel.Code));

            var formattedText = new FormattedString();
            formattedText.Spans.Add(descriptionSpan);
            formattedText.Spans.Add(separatorSpan);
            formattedText.Spans.Add(codeSpan);

            var label = new Label
            {
                VerticalOptions = LayoutOptions.Start,
                FormattedText = formattedText
            };
            Grid.SetColumn(label, 1);
            grid.Children.Add(label);

            return grid;
        });
    }

    private Style FindStyleResource(string key)
    {
        if (this.Resources.TryGetValue(key, out var value))
        {
            // The as-cast yields null when the key exists but holds something other than a Style.
            // The search then stops without checking the application's resources.
            return value as Style;
        }

        if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out value))
        {
            return value as Style;
        }

        return null;
    }
}
