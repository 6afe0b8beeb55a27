/*
 * Produces the loading placeholder for the contact-us page. LoadDataTemplate assembles a Grid of
 * SkeletonControl shapes sized like the real content: a heading block, three contact rows, a
 * second heading block and a button bar at the bottom. CreateHeadingBlock and CreateContactRow
 * each build one row's sub-grid and place it with Grid.SetRow, and every shape gets its color from
 * ApplyThemeBackground. Colors come only from application-level resources, looked up on every
 * LoadDataTemplate call, so the BoxView2 and BoxView2_Dark keys must already be in
 * Application.Current by then.
 */
#pragma warning disable
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Internals;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Controls;

namespace __XamlGeneratedCode__ {
    public partial class ContactUsStyles : global::Microsoft.Maui.Controls.ResourceDictionary {
        public ContactUsStyles() {
            InitializeComponent();
        }

        private sealed partial class ContactUsSkeletonTemplate {
            internal NameScope _scope0, _scope1, _scope2, _scope3, _scope4, _scope5, _scope6, _scope7, _scope8, _scope9;
            internal NameScope _scope10, _scope11, _scope12, _scope13, _scope14, _scope15, _scope16, _scope17, _scope18, _scope19;
            internal NameScope _scope20, _scope21, _scope22, _scope23, _scope24, _scope25, _scope26, _scope27, _scope28, _scope29;
            internal NameScope _scope30, _scope31, _scope32, _scope33, _scope34, _scope35, _scope36, _scope37, _scope38, _scope39;
            internal NameScope _scope40, _scope41, _scope42, _scope43, _scope44, _scope45, _scope46, _scope47, _scope48, _scope49;
            internal NameScope _scope50, _scope51, _scope52, _scope53, _scope54, _scope55, _scope56, _scope57, _scope58, _scope59;
            internal NameScope _scope60, _scope61, _scope62, _scope63, _scope64, _scope65, _scope66, _scope67, _scope68, _scope69;
            internal NameScope _scope70, _scope71, _scope72, _scope73, _scope74, _scope75, _scope76, _scope77, _scope78, _scope79;
            internal NameScope _scope80, _scope81, _scope82, _scope83, _scope84, _scope85, _scope86, _scope87, _scope88, _scope89;
            internal NameScope _scope90, _scope91, _scope92, _scope93, _scope94, _scope95, _scope96, _scope97, _scope98, _scope99;
            internal NameScope _scope100, _scope101, _scope102, _scope103, _scope104, _scope105, _scope106, _scope107, _scope108, _scope109;
            internal NameScope _scope110, _scope111, _scope112, _scope113, _scope114, _scope115, _scope116, _scope117, _scope118, _scope119;
            internal NameScope _scope120, _scope121, _scope122, _scope123, _scope124, _scope125, _scope126, _scope127, _scope128, _scope129;
            internal NameScope _scope130, _scope131, _scope132, _scope133, _scope134, _scope135, _scope136, _scope137, _scope138, _scope139;
            internal NameScope _scope140, _scope141, _scope142, _scope143, _scope144, _scope145, _scope146, _scope147, _scope148, _scope149;
            internal NameScope _scope150, _scope151, _scope152, _scope153, _scope154, _scope155, _scope156, _scope157, _scope158, _scope159;
            internal NameScope _scope160, _scope161, _scope162, _scope163, _scope164, _scope165, _scope166, _scope167, _scope168, _scope169;
            internal NameScope _scope170, _scope171, _scope172, _scope173, _scope174, _scope175, _scope176, _scope177, _scope178, _scope179;
            internal NameScope _scope180, _scope181, _scope182, _scope183, _scope184, _scope185, _scope186, _scope187, _scope188, _scope189;
            internal NameScope _scope190, _scope191, _scope192, _scope193, _scope194, _scope195, _scope196, _scope197, _scope198, _scope199;
            internal NameScope _scope200, _scope201, _scope202, _scope203, _scope204, _scope205, _scope206, _scope207, _scope208, _scope209;
            internal NameScope _scope210, _scope211, _scope212, _scope213, _scope214, _scope215, _scope216, _scope217, _scope218, _scope219;
            internal NameScope _scope220, _scope221, _scope222, _scope223, _scope224, _scope225, _scope226, _scope227, _scope228, _scope229;
            internal NameScope _scope230, _scope231, _scope232, _scope233;
            internal object[] parentValues;
            internal ContactUsStyles root;

            /// <summary>
            /// Returns a new Grid with new shapes on every call, so no two uses of the template
            /// share any element.
            /// </summary>
            internal object LoadDataTemplate()
            {
                Grid page = new Grid();
                // The five star rows split the leftover height evenly, and the Auto last row takes
                // the button's 56. Example: a grid 600 high loses 15 to top padding and 56 to the
                // button row, leaving about (600 − 15 − 56) / 5 = 105.8 per star row, more than
                // the 73 a heading block or the 75 a contact row needs.
                page.RowDefinitions = new RowDefinitionCollection(
                    new RowDefinition(GridLength.Star),
                    new RowDefinition(GridLength.Star),
                    new RowDefinition(GridLength.Star),
                    new RowDefinition(GridLength.Star),
                    new RowDefinition(GridLength.Star),
                    new RowDefinition(GridLength.Auto));
                page.RowSpacing = 0d;
                // The top padding is 15 and the bottom padding zero, so the button row sits flush
                // with the grid's lower edge.
                page.Padding = new Thickness(20d, 15d, 20d, 0d);

                // The helpers call Grid.SetRow with the index passed here, so this argument alone
                // places each block: heading in 0, contacts in 1 to 3, heading in 4.
                page.Children.Add(CreateHeadingBlock(0));
                page.Children.Add(CreateContactRow(1));
                page.Children.Add(CreateContactRow(2));
                page.Children.Add(CreateContactRow(3));
                page.Children.Add(CreateHeadingBlock(4));

                // With no width request and Fill alignment, the button stub stretches across the
                // page width minus the two 20-unit side paddings.
                SkeletonControl button = new SkeletonControl();
                button.HeightRequest = 56d;
                ApplyThemeBackground(button);
                button.SetValue(BoxView.CornerRadiusProperty, new CornerRadius(5d));
                button.HorizontalOptions = LayoutOptions.Fill;
                // Row 5 is the Auto row, so its height is exactly the 56 requested above.
                Grid.SetRow(button, 5);
                page.Children.Add(button);

                return page;
            }

            /// <summary>
            /// Builds a two-line heading stub: a 138×20 title over a 240×15 subtitle, both
            /// left-aligned and 8 apart, with 15 padding above and below, for a total height of 15
            /// + 20 + 8 + 15 + 15 = 73.
            /// </summary>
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
                // The title gets no Grid.SetRow, so it stays in row 0 by default.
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

            /// <summary>
            /// Builds one contact stub: a 45×45 icon spanning both rows of the Auto first column,
            /// and in the star column a 190×15 line over a 240×10 line.
            /// </summary>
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
                // With margins the two lines need 20 and 15, 35 in all, which is less than the
                // icon's 45, so the icon sets the block height: 15 + 45 + 15 = 75.
                Grid.SetRowSpan(icon, 2);
                icon.SetValue(BoxView.CornerRadiusProperty, new CornerRadius(6d));
                icon.HorizontalOptions = LayoutOptions.Center;
                contact.Children.Add(icon);

                SkeletonControl firstLine = new SkeletonControl();
                firstLine.HeightRequest = 15d;
                firstLine.WidthRequest = 190d;
                ApplyThemeBackground(firstLine);
                Grid.SetColumn(firstLine, 1);
                // A radius of 7.5, half the 15 height, gives the line fully rounded ends; the
                // second line does the same with 5 on a height of 10.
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

            /// <summary>
            /// Gives the target a light and a dark background through SetAppTheme, so the color
            /// switches with the app theme without the template being rebuilt.
            /// </summary>
            private static void ApplyThemeBackground(BindableObject target)
            {
                // Both keys are resolved before SetAppTheme runs, so a missing BoxView2_Dark
                // throws even while the light theme is active.
                target.SetAppTheme<object>(VisualElement.BackgroundColorProperty, FindResource("BoxView2"), FindResource("BoxView2_Dark"));
            }

            /// <summary>
            /// Searches application resources only, not this dictionary. A missing key or a null
            /// Application.Current throws KeyNotFoundException, which aborts LoadDataTemplate.
            /// </summary>
            private static object FindResource(string key)
            {
                if (Application.Current?.Resources is ResourceDictionary resources && resources.TryGetValue(key, out object value))
                    return value;
                throw new global::System.Collections.Generic.KeyNotFoundException($"StaticResource not found for key {key}");
            }
        }
    }
}
