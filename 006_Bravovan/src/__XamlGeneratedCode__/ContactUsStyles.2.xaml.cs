#pragma warning disable
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Controls;

namespace __XamlGeneratedCode__ {
    public partial class __Type03D305D4C8824446 : global::Microsoft.Maui.Controls.ResourceDictionary {
        private sealed partial class di {
            internal object LoadDataTemplate()
            {
                Grid page = new Grid();
                page.RowDefinitions = new RowDefinitionCollection(
                    new RowDefinition(GridLength.Star),
                    new RowDefinition(GridLength.Star),
                    new RowDefinition(GridLength.Star),
                    new RowDefinition(GridLength.Star),
                    new RowDefinition(GridLength.Star),
                    new RowDefinition(GridLength.Auto));
                page.RowSpacing = 0d;
                page.Padding = new Thickness(20d, 15d, 20d, 0d);

                page.Children.Add(CreateHeadingBlock(0));
                page.Children.Add(CreateContactRow(1));
                page.Children.Add(CreateContactRow(2));
                page.Children.Add(CreateContactRow(3));
                page.Children.Add(CreateHeadingBlock(4));

                SkeletonControl button = new SkeletonControl();
                button.HeightRequest = 56d;
                ApplyThemeBackground(button);
                button.SetValue(BoxView.CornerRadiusProperty, new CornerRadius(5d));
                button.HorizontalOptions = LayoutOptions.Fill;
                Grid.SetRow(button, 5);
                page.Children.Add(button);

                return page;
            }

            private static Grid CreateHeadingBlock(int row)
            {
                Grid block = new Grid();
                block.Padding = new Thickness(0d, 15d);
                Grid.SetRow(block, row);
                block.ColumnDefinitions = new ColumnDefinitionCollection(
                    new ColumnDefinition(GridLength.Star));
                block.RowDefinitions = new RowDefinitionCollection(
                    new RowDefinition(GridLength.Auto),
                    new RowDefinition(GridLength.Auto));
                block.RowSpacing = 8d;

                SkeletonControl title = new SkeletonControl();
                title.HeightRequest = 20d;
                title.WidthRequest = 138d;
                ApplyThemeBackground(title);
                Grid.SetColumn(title, 0);
                title.SetValue(BoxView.CornerRadiusProperty, new CornerRadius(7.5));
                title.HorizontalOptions = LayoutOptions.Start;
                block.Children.Add(title);

                SkeletonControl subtitle = new SkeletonControl();
                subtitle.HeightRequest = 15d;
                subtitle.WidthRequest = 240d;
                ApplyThemeBackground(subtitle);
                Grid.SetColumn(subtitle, 0);
                Grid.SetRow(subtitle, 1);
                subtitle.SetValue(BoxView.CornerRadiusProperty, new CornerRadius(5d));
                subtitle.HorizontalOptions = LayoutOptions.Start;
                block.Children.Add(subtitle);

                return block;
            }

            private static Grid CreateContactRow(int row)
            {
                Grid contact = new Grid();
                contact.Padding = new Thickness(0d, 15d);
                Grid.SetRow(contact, row);
                contact.ColumnDefinitions = new ColumnDefinitionCollection(
                    new ColumnDefinition(GridLength.Auto),
                    new ColumnDefinition(GridLength.Star));
                contact.RowDefinitions = new RowDefinitionCollection(
                    new RowDefinition(GridLength.Auto),
                    new RowDefinition(GridLength.Auto));

                SkeletonControl icon = new SkeletonControl();
                icon.HeightRequest = 45d;
                icon.WidthRequest = 45d;
                ApplyThemeBackground(icon);
                Grid.SetRowSpan(icon, 2);
                icon.SetValue(BoxView.CornerRadiusProperty, new CornerRadius(6d));
                icon.HorizontalOptions = LayoutOptions.Center;
                contact.Children.Add(icon);

                SkeletonControl firstLine = new SkeletonControl();
                firstLine.HeightRequest = 15d;
                firstLine.WidthRequest = 190d;
                ApplyThemeBackground(firstLine);
                Grid.SetColumn(firstLine, 1);
                firstLine.SetValue(BoxView.CornerRadiusProperty, new CornerRadius(7.5));
                firstLine.HorizontalOptions = LayoutOptions.Start;
                firstLine.VerticalOptions = LayoutOptions.Center;
                firstLine.Margin = new Thickness(0d, 5d, 0d, 0d);
                contact.Children.Add(firstLine);

                SkeletonControl secondLine = new SkeletonControl();
                secondLine.HeightRequest = 10d;
                secondLine.WidthRequest = 240d;
                ApplyThemeBackground(secondLine);
                Grid.SetColumn(secondLine, 1);
                Grid.SetRow(secondLine, 1);
                secondLine.SetValue(BoxView.CornerRadiusProperty, new CornerRadius(5d));
                secondLine.HorizontalOptions = LayoutOptions.Start;
                secondLine.VerticalOptions = LayoutOptions.Center;
                secondLine.Margin = new Thickness(0d, 0d, 0d, 5d);
                contact.Children.Add(secondLine);

                return contact;
            }

            private static void ApplyThemeBackground(BindableObject target)
            {
                target.SetAppTheme<object>(VisualElement.BackgroundColorProperty, FindResource("BoxView2"), FindResource("BoxView2_Dark"));
            }

            private static object FindResource(string key)
            {
                if (Application.Current?.Resources is ResourceDictionary resources && resources.TryGetValue(key, out object value))
                    return value;
                throw new global::System.Collections.Generic.KeyNotFoundException($"StaticResource not found for key {key}");
            }
        }
    }
}
